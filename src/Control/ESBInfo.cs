/*
 * Holds one serializable record of two IDs, disconnect and reconnect times, several status codes,
 * a video source UID and a reconnect value. The constructor sets every number to zero.
 */
using System;

namespace CommonLib.Control
{
    // 0 정상 / 1 영상 갭 / 2 Edge 저장 용량 초과 / 3 카메라 로그인 실패 / 4 연결 끊김

    [Serializable]
    public class ESBInfo : BaseObj
    {
        public uint m_nUID;
        public uint m_nOID;

        public DateTime m_tDisConnTime;
        public DateTime m_tReConnTime;

        public uint m_nCameraStatus;
        public uint m_nEdgeStatus;
        public uint m_nExcepStatus;
        public uint m_nVideoSourceUID;

        public uint m_nReConnT;

        public ESBInfo()
        {
            m_nUID = 0;
            m_nOID = 0;

            // Both times start at the moment of construction in UTC rather than at a fixed epoch,
            // so records built at different moments hold different times.
            m_tDisConnTime = DateTime.UtcNow;
            m_tReConnTime = DateTime.UtcNow;

            m_nCameraStatus = 0;
            m_nEdgeStatus = 0;
            m_nExcepStatus = 0;
            m_nVideoSourceUID = 0;

            m_nReConnT = 0;

        }
    }
}
