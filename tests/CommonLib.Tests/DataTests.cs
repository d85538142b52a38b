/*
 * Serializes each data object through DataContractSerializer and back, then checks that nothing is
 * lost, and checks that numbers read from storage cast to the expected enum members. The RoundTrip
 * helper serves all three object tests, and each one compares with strict equivalence. One test
 * expects CopyData on EdgeStoregeBackup to copy the UIDs, count and times but leave both auth
 * flags false.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using CommonLib.Control;
using CommonLib.Network;
using CommonLib.Units;
using Xunit;

namespace CommonLib.Tests
{
    public class DataTests
    {
        // DataContractSerializer honours [Serializable] and refuses a class whose base class lacks it.
        static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // Rewinds to the start. Without this, ReadObject would begin at the end of what was
            // just written.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ESBInfo_SurvivesSerialization()
        {
            var info = new ESBInfo
            {
                m_nUID = 1, m_nOID = 2, m_nCameraStatus = 3, m_nEdgeStatus = 2, m_nExcepStatus = 4,
                m_nVideoSourceUID = 5, m_nReConnT = 6,
                m_tDisConnTime = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc),
                m_tReConnTime = new DateTime(2026, 1, 2, 3, 9, 5, DateTimeKind.Utc),
            };

            // With strict set, the two sides must match member for member, so the check fails if a
            // field is missing or extra.
            Assert.Equivalent(info, RoundTrip(info), strict: true);
        }

        [Fact]
        public void EdgeStoregeBackup_CopyDataKeepsAuthFlags_AndSurvivesSerialization()
        {
            var source = new EdgeStoregeBackup
            {
                m_nUID = 10, m_nParentUID = 20, m_nESBVideoSourceUID = 30, m_nTryTimelineCount = 4,
                m_tStartTime = new DateTime(2026, 5, 1, 8, 0, 0), m_tEndTime = new DateTime(2026, 5, 1, 9, 0, 0),
                m_bGetAuth = true, m_bTryAuth = true,
            };
            var copy = new EdgeStoregeBackup();

            copy.CopyData(source);

            // The copy starts with both auth flags false and must still have them false, even
            // though the source has both set true.
            Assert.Equivalent(new
            {
                m_nUID = 10u, m_nParentUID = 20u, m_nESBVideoSourceUID = 30u, m_nTryTimelineCount = 4u,
                source.m_tStartTime, source.m_tEndTime, m_bGetAuth = false, m_bTryAuth = false,
            }, copy, strict: true);
            Assert.Equivalent(source, RoundTrip(source), strict: true);
        }

        [Fact]
        public void ESB_IsAnEsbUnit_AndSurvivesSerialization()
        {
            var esb = new ESB
            {
                m_nUID = 1, m_nOID = 2, m_nEdgeStorageBackupOn = 1, m_nCameraStatus = 3, m_nEdgeStatus = 2,
                m_nExcepStatus = 4, m_nDisConnTime = new DateTime(2026, 2, 3, 4, 5, 6),
                m_nReConnTime = new DateTime(2026, 2, 3, 4, 6, 6),
            };

            // The test never assigns m_nType, so this checks that creating an ESB sets its own
            // kind.
            Assert.Equal(UNIT_TYPE.ESB, esb.m_nType);
            Assert.Equivalent(esb, RoundTrip(esb), strict: true);
        }

        [Fact]
        public void Codes_DecodeStoredNumbers_AndTellNamedFromUnnamed()
        {
            Assert.Equal(EDGE_STORAGE_ERR_CODE.EDGE_STORAGE_FAILED_DISK_FULL, (EDGE_STORAGE_ERR_CODE)3);
            Assert.Equal(VNPE_RESPONSE_CODE_REF.RES_INVALID_MAC, (VNPE_RESPONSE_CODE_REF)0x408);

            Assert.True(Enum.IsDefined(typeof(VNPE_SUB_COMMAND_ID_REF), 41));
            Assert.False(Enum.IsDefined(typeof(VNPE_SUB_COMMAND_ID_REF), 42));
            // An OR of two named members has no member of its own, so IsDefined reports false.
            Assert.False(Enum.IsDefined(VNP_MREQ_MTYPE_REF.MREQ_LIVE | VNP_MREQ_MTYPE_REF.MREQ_SEARCH));
        }
    }
}
