using System;

namespace CommonLib.Control
{
    /// <summary>
    /// Serializable, so renaming or retyping these public fields changes the serialized shape every
    /// reader of this type sees.
    /// </summary>
    [Serializable]
    public class EdgeStoregeBackup : BaseCtrl
    {
        public DateTime m_tStartTime;       // 해당 타임라인 데이터의 시작 시간
        public DateTime m_tEndTime;        // 해당 타임라인 데이터의 종료 시간
        public uint m_nESBVideoSourceUID;   // 해당 데이터의 VideoSouce UID
        public bool m_bGetAuth;             // 이미 권한을 얻은 상태인지 네트워크에 확인
        public bool m_bTryAuth;             // 권한을 얻은 상태인지 확인
        public uint m_nTryTimelineCount;    // 데이터 요청 시도 갯수

        public EdgeStoregeBackup()
        {
            // 1970-01-01 marks an unset range; a real backup range should replace both times
            // before use.
            m_tStartTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            m_tEndTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            m_nESBVideoSourceUID = 0;
            m_bGetAuth = false;
            m_bTryAuth = false;
            m_nTryTimelineCount = 0;
        }

        /// <summary>
        /// Copies identity, range, source and try count only; m_bGetAuth and m_bTryAuth keep this
        /// instance's values.
        /// </summary>
        public void CopyData(EdgeStoregeBackup source)
        {
            m_nUID = source.m_nUID;
            m_nParentUID = source.m_nParentUID;
            m_tStartTime = source.m_tStartTime;
            m_tEndTime = source.m_tEndTime;
            m_nESBVideoSourceUID = source.m_nESBVideoSourceUID;
            m_nTryTimelineCount = source.m_nTryTimelineCount;
        }
    }
}
