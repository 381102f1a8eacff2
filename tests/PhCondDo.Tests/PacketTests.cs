/*
 * Tests PcPacket.parsePacket on hand-built upload and record payloads, and SerialHelper.getPacket
 * on raw bytes written by the meter. The upload payload comes from MeterSide.Upload with single
 * bytes overwritten, so every bit field takes a known value.
 */
using System;
using System.IO.Ports;
using PhCondDo.Common;
using PhCondDo.Model;
using Xunit;

namespace PhCondDo.Tests
{
    [Collection("ui")]
    public class PacketTests
    {
        [Fact]
        public void UploadBitFieldsAndOverRange()
        {
            // HPH + COND + pH; g/L, TDS mode, resolution 2; pH resolution 3, DO resolution 1, ℉
            byte[] p = MeterSide.Upload(0x0B, 1 | 1 << 1 | 3 << 4 | 1 << 6, 65535f, 12.34f, 77f, 65535f);
            p[1] = 10 | 2 << 4 | 2 << 6;
            // Byte 2 packs 1, 0, 1 and 1 in bits 0 to 3, 2 in bits 4 and 5, and 3 in bits 6 and 7.
            // The asserts below read these back as phTmpSrc, condTmpSrc, doTmpSrc, condStdType,
            // phStdType and phH2oType.
            p[2] = 1 | 1 << 2 | 1 << 3 | 2 << 4 | 3 << 6;
            // The float 0.021 at offset 52 comes back as condTmpCoe 2.10.
            BitConverter.GetBytes(0.021f).CopyTo(p, 52);
            p[68] = 35;
            // Bits 0 to 2 of byte 69 are the three ATC flags, here only conductivity's, and the
            // bits above hold condRefTmp, 20.
            p[69] = 2 | 20 << 3;
            var packet = new PcPacket();
            packet.parsePacket(p);

            Assert.Equal(PcPacket.PC_UPLOAD_DATA_CMD, packet.cmd);
            Assert.True(packet.isHph && packet.isPhLayoutOn && packet.isCondLayoutOn);
            Assert.False(packet.isDoLayoutOn);
            Assert.Equal(new object[] { "g/L", "TDS", 2 }, new object[] { packet.condUnit, packet.condMode, packet.condResolution });
            Assert.Equal(new[] { 1, 0, 1, 1, 2, 3 }, new[] { packet.phTmpSrc, packet.condTmpSrc, packet.doTmpSrc, packet.condStdType, packet.phStdType, packet.phH2oType });
            Assert.Equal(new[] { 1, 1, 0, 0, 3, 1 }, new[] { packet.tmpUnit, packet.isPhStable, packet.isCondStable, packet.isDoStable, packet.phResolution, packet.doResolution });
            Assert.Equal(new[] { 0, 1, 0, 20 }, new[] { packet.isPhAtc, packet.isCondAtc, packet.isDoAtc, packet.condRefTmp });
            // 65535 in a value field reads as the over-range text rather than a number.
            Assert.Equal(PcPacket.RANGE_OVER_STR, packet.phVal);
            Assert.Equal(PcPacket.RANGE_OVER_STR, packet.condVal);
            Assert.Equal("12.3", packet.mvVal);
            Assert.Equal("77.0 ℉", packet.phTmpVal);
            Assert.Equal("2.10", packet.condTmpCoe);
            Assert.Equal("35", packet.doSal);
        }

        [Fact]
        public void RecordFieldsAtTheirOffsetsAndUnterminatedFieldIsEmpty()
        {
            byte[] p = RecordTests.Record("12", "1.413mS/cm", "COND", "25.0℃", "2026-12-14 10:00:00");
            var packet = new PcPacket();
            packet.parsePacket(p);
            Assert.Equal(PcPacket.PC_UPLOAD_RECORD_CMD, packet.cmd);
            var r = packet.record;
            Assert.Equal(new[] { "12", "1.413mS/cm", "COND", "25.0℃", "2026-12-14 10:00:00" }, new[] { r.no, r.val1, r.val2, r.tmp, r.date });

            // Cut at 44 bytes, the date at offset 40 keeps only four bytes and no terminator, so
            // it parses as empty while the earlier fields still read.
            byte[] cut = new byte[44];
            Array.Copy(p, cut, 44);
            packet.parsePacket(cut);
            Assert.Equal("COND", packet.record.val2);
            Assert.Equal("", packet.record.date);
        }

        [Fact]
        public void GetPacketKeepsPartialFrameAndFindsFrameAfterNoise()
        {
            using (var meter = new MeterSide())
            using (var port = new SerialPort("COM1"))
            {
                port.Open();
                var helper = new SerialHelper(port);
                meter.Write(0x01, 0x02, 0x15, 0x02, 0xAA);
                Assert.True(Ui.WaitUntil(() => port.BytesToRead == 5));
                // Start byte 0x15 follows two noise bytes, then length 2 and one of the two
                // payload bytes. The partial frame gives null, and once 0xBB and end byte 0x16
                // arrive, the kept bytes complete it.
                Assert.Null(helper.getPacket());
                meter.Write(0xBB, 0x16);
                Assert.True(Ui.WaitUntil(() => port.BytesToRead == 2));
                Assert.Equal(new byte[] { 0xAA, 0xBB }, helper.getPacket());

                // More pending than the buffer holds: what fits is read now, the rest next time.
                meter.Write(new byte[600]);
                meter.Write(0x15, 0x01, 0xCC, 0x16);
                Assert.True(Ui.WaitUntil(() => port.BytesToRead == 604));
                Assert.Null(helper.getPacket());
                Assert.Equal(new byte[] { 0xCC }, helper.getPacket());
            }
        }
    }
}
