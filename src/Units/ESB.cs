/*
 * Declares a serializable unit that tags itself as UNIT_TYPE.ESB. Its IDs, times and status codes
 * are named like those in ESBInfo but are typed int, and it adds an edge storage backup value.
 */
using System;

namespace CommonLib.Units
{
    [Serializable]
    public class ESB : Unit
    {
        public int m_nUID;
        public int m_nOID;
        public int m_nEdgeStorageBackupOn;

        public DateTime m_nDisConnTime;
        public DateTime m_nReConnTime;

        public int m_nCameraStatus;
        public int m_nEdgeStatus;
        public int m_nExcepStatus;


        public ESB()
        {
            m_nType = UNIT_TYPE.ESB;

            m_nUID = 0;
            m_nOID = 0;
            m_nEdgeStorageBackupOn = 0;
            // Both times default to the Unix epoch with DateTimeKind.Unspecified, while ESBInfo
            // starts from DateTime.UtcNow.
            m_nDisConnTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            m_nReConnTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            m_nCameraStatus = 0;
            m_nEdgeStatus = 0;
            m_nExcepStatus = 0;
        }
    }
}
