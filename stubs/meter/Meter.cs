// Stand-in for the pH/COND/DO bench meter, a device that cannot be had here. It runs under Mono on
// the far end of a pseudo-terminal pair made by socat (the program opens the near end as COM1) and
// speaks the wire protocol the program's SerialHelper and PcPacket speak: frames are 0x15, a length
// byte, the payload, 0x16. It answers the handshake (0x22) with its device id, uploads its readings
// about once a second until the quit signal (0x23), and obeys the program's commands. Readings are
// simulated; all settings live in the three channel states below.
//   mono meter.exe [--port meter] [--model 7]     (model bits: 1 pH, 2 COND, 4 DO, 8 HPH)
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Meter
{
    class PhState
    {
        public int h2oType, tmpSrc, stdType, resolution = 2;
        public float mtcTmp = 25f;
    }

    class CondState
    {
        public int mode, refTmp = 25, tmpSrc, stdType;
        public float tmpCoe = 0.02f, mtcTmp = 25f, k = 1f, tdsCoe = 0.5f;
    }

    class DoState
    {
        public int sal, tmpSrc, resolution = 2;
        public float pressure = 101.3f, mtcTmp = 25f;
    }

    class Meter
    {
        const byte DeviceId = 1;
        static readonly string[] CondModes = { "COND", "RES", "TDS", "SAL" };
        static readonly string[] Units = { "mS/cm", "μS/cm", "pH", "mV", "mg/L", "MΩ", "KΩ", "Ω", "KΩ*cm", "MΩ*cm", "g/L", "ppt" };

        PhState ph = new PhState();
        CondState cond = new CondState();
        DoState dO = new DoState();
        readonly List<string[]>[] records = { new List<string[]>(), new List<string[]>(), new List<string[]>() };
        readonly int model;
        readonly Stream input, output;
        readonly Random random = new Random();
        volatile bool uploading, busy;
        double t;
        // The reading of the last upload, kept for saving a record.
        float phVal, mvVal, phTmp, condRaw, condTmp, doVal, doSat, doTmp;

        Meter(string port, int model)
        {
            this.model = model;
            // Two streams: Mono's read/write FileStream on a tty writes its read buffer back.
            input = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        static int Main(string[] args)
        {
            string port = "meter";
            int model = 7;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--model") model = int.Parse(args[i + 1]);
            }
            Meter meter = new Meter(port, model);
            Thread reader = new Thread(meter.ReadLoop) { IsBackground = true };
            reader.Start();
            while (reader.IsAlive)
            {
                Thread.Sleep(1000);
                if (meter.uploading && !meter.busy)
                    meter.Send(meter.Upload());
            }
            return 0;
        }

        void ReadLoop()
        {
            List<byte> buffer = new List<byte>();
            byte[] chunk = new byte[256];
            int n;
            while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                for (int i = 0; i < n; i++) buffer.Add(chunk[i]);
                int start;
                while ((start = buffer.IndexOf(0x15)) >= 0 && buffer.Count >= start + 2
                       && buffer.Count >= start + buffer[start + 1] + 3)
                {
                    int len = buffer[start + 1];
                    byte[] payload = buffer.GetRange(start + 2, len).ToArray();
                    bool framed = buffer[start + len + 2] == 0x16;
                    buffer.RemoveRange(0, framed ? start + len + 3 : start + 1);
                    if (framed) Obey(payload);
                }
                if (buffer.IndexOf(0x15) < 0) buffer.Clear();
            }
        }

        void Obey(byte[] payload)
        {
            if (payload.Length == 1 && payload[0] == 0x22)
            {
                lock (output) { output.WriteByte(DeviceId); output.Flush(); }
                uploading = true;
            }
            else if (payload.Length == 1 && payload[0] == 0x23)
            {
                uploading = false;
            }
            else if (payload.Length == 5)
            {
                lock (this) Command(payload[0], BitConverter.ToSingle(payload, 1));
            }
        }

        void Command(int cmd, float val)
        {
            int v = (int)val;
            switch (cmd)
            {
                case 0: ph.h2oType = v; break;
                case 2: ph.tmpSrc = v; break;
                case 3: ph.stdType = v; break;
                case 4: ph.resolution = v; break;
                case 5: ph.mtcTmp = val; break;
                case 7: cond.mode = (cond.mode + (v == 1 ? 1 : 3)) % 4; break;
                case 8: cond.refTmp = v; break;
                case 10: cond.tmpSrc = v; break;
                case 11: cond.stdType = v; break;
                case 12: cond.tmpCoe = val; break;
                case 13: cond.mtcTmp = val; break;
                case 14: cond.k = val; break;
                case 15: cond.tdsCoe = val; break;
                case 17: dO.sal = v; break;
                case 19: dO.tmpSrc = v; break;
                case 20: dO.pressure = val; break;
                case 21: dO.resolution = v; break;
                case 22: dO.mtcTmp = val; break;
                case 1: records[0].Clear(); break;
                case 9: records[1].Clear(); break;
                case 18: records[2].Clear(); break;
                case 6: ph = new PhState(); break;
                case 16: cond = new CondState(); break;
                case 23: dO = new DoState(); break;
                case 24: Save(0, Fixed(phVal, ph.resolution), Fixed(mvVal, (model & 8) != 0 ? 1 : 0), phTmp); break;
                case 25:
                    float condVal;
                    int unit, condRes;
                    CondReading(out condVal, out unit, out condRes);
                    Save(1, Fixed(condVal, condRes) + Units[unit], CondModes[cond.mode], condTmp);
                    break;
                case 26: Save(2, Fixed(doVal, dO.resolution), Fixed(doSat, 1), doTmp); break;
                case 27:
                case 28:
                case 29:
                    busy = true;
                    string[][] list = records[cmd - 27].ToArray();
                    new Thread(() => SendRecords(list)).Start();
                    break;
            }
        }

        static string Fixed(float value, int decimals)
        {
            return value.ToString("f" + decimals);
        }

        /// <summary>Stores the reading of the last upload as a record: number, two values,
        /// temperature, date and time.</summary>
        void Save(int channel, string val1, string val2, float tmp)
        {
            List<string[]> list = records[channel];
            list.Add(new[] { (list.Count + 1).ToString(), val1, val2, Fixed(tmp, 1) + "℃", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
        }

        /// <summary>Uploads each record as its own frame (cmd 2: zero-terminated gb2312 fields at
        /// offsets 1, 5, 19, 31, 40), then the display frame (cmd 3), back to back; live uploads
        /// pause meanwhile.</summary>
        void SendRecords(string[][] list)
        {
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            int[] offsets = { 1, 5, 19, 31, 40 };
            foreach (string[] record in list)
            {
                byte[] p = new byte[64];
                p[0] = (byte)(0x20 | model);
                for (int i = 0; i < offsets.Length; i++)
                    gb2312.GetBytes(record[i]).CopyTo(p, offsets[i]);
                Send(p);
            }
            Send(new byte[] { (byte)(0x30 | model) });
            busy = false;
        }

        void Send(byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 3];
            frame[0] = 0x15;
            frame[1] = (byte)payload.Length;
            payload.CopyTo(frame, 2);
            frame[frame.Length - 1] = 0x16;
            lock (output) { output.Write(frame, 0, frame.Length); output.Flush(); }
        }

        /// <summary>The COND reading in the current mode: value, unit index and resolution.</summary>
        void CondReading(out float value, out int unit, out int resolution)
        {
            float us = condRaw * cond.k;
            switch (cond.mode)
            {
                case 0:
                    if (us >= 1000) { value = us / 1000; unit = 0; resolution = 3; }
                    else { value = us; unit = 1; resolution = 1; }
                    break;
                case 1: value = 1000 / us; unit = 8; resolution = 3; break;
                case 2: value = us * cond.tdsCoe / 1000; unit = 10; resolution = 3; break;
                default: value = us * 0.00055f; unit = 11; resolution = 2; break;
            }
        }

        byte[] Upload()
        {
            lock (this)
            {
                t += 1;
                float wave = (float)Math.Sin(t / 3);
                phTmp = ph.tmpSrc == 0 ? 25f + wave * 0.3f : ph.mtcTmp;
                condTmp = cond.tmpSrc == 0 ? 25f + wave * 0.3f : cond.mtcTmp;
                doTmp = dO.tmpSrc == 0 ? 25f + wave * 0.3f : dO.mtcTmp;
                phVal = 6.86f + wave * 0.15f;
                mvVal = (7f - phVal) * 59.16f;
                condRaw = 1413f * (1 + cond.tmpCoe * (condTmp - cond.refTmp)) + wave * 20f;
                doVal = (8.26f + wave * 0.2f) * (1 - dO.sal * 0.006f) * dO.pressure / 101.3f;
                doSat = doVal / 8.26f * 100f;
                float condVal;
                int unit, condRes;
                CondReading(out condVal, out unit, out condRes);

                byte[] p = new byte[70];
                p[0] = (byte)(0x10 | model);
                p[1] = (byte)(unit | cond.mode << 4 | condRes << 6);
                p[2] = (byte)(ph.tmpSrc | cond.tmpSrc << 1 | dO.tmpSrc << 2 | cond.stdType << 3 | ph.stdType << 4 | ph.h2oType << 6);
                // Each channel is stable most of the time and unstable now and then.
                p[3] = (byte)(Stable() << 1 | Stable() << 2 | Stable() << 3 | ph.resolution << 4 | dO.resolution << 6);
                float[] floats = { phVal, mvVal, phTmp, condVal, condTmp, doVal, doSat, doTmp, doVal * 40f,
                    ph.mtcTmp, cond.mtcTmp, dO.mtcTmp, cond.tmpCoe, cond.tdsCoe, cond.k, dO.pressure };
                for (int i = 0; i < floats.Length; i++)
                    BitConverter.GetBytes(floats[i]).CopyTo(p, 4 + i * 4);
                p[68] = (byte)dO.sal;
                p[69] = (byte)((ph.tmpSrc == 0 ? 1 : 0) | (cond.tmpSrc == 0 ? 2 : 0) | (dO.tmpSrc == 0 ? 4 : 0) | cond.refTmp << 3);
                return p;
            }
        }

        int Stable()
        {
            return random.Next(6) == 0 ? 0 : 1;
        }
    }
}
