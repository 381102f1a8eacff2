// Test helper: a socat pseudo-terminal pair in a folder of its own, made the working directory so
// that the program's scan finds COM1; the test plays the meter on the other end.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace PhCondDo.Tests
{
    public sealed class MeterSide : IDisposable
    {
        private readonly string dir;
        private readonly Process socat;
        private readonly FileStream input, output;
        private readonly BlockingCollection<byte> received = new BlockingCollection<byte>();

        public MeterSide()
        {
            dir = Path.Combine(Path.GetTempPath(), "phconddo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=meter")
                { WorkingDirectory = dir, UseShellExecute = false });
            if (!Ui.WaitUntil(() => File.Exists(Path.Combine(dir, "meter")))) throw new Exception("no pty pair");
            input = new FileStream(Path.Combine(dir, "meter"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(Path.Combine(dir, "meter"), FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                byte[] chunk = new byte[256];
                try
                {
                    int n;
                    while ((n = input.Read(chunk, 0, chunk.Length)) > 0)
                        for (int i = 0; i < n; i++) received.Add(chunk[i]);
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        /// <summary>The payload of the next frame the program sends, or null after timeoutMs.</summary>
        public byte[] ReadFrame(int timeoutMs = 3000)
        {
            byte b;
            do
            {
                if (!received.TryTake(out b, timeoutMs)) return null;
            } while (b != 0x15);
            received.TryTake(out b, timeoutMs);
            byte[] payload = new byte[b];
            for (int i = 0; i < payload.Length; i++) received.TryTake(out payload[i], timeoutMs);
            received.TryTake(out b, timeoutMs);
            return b == 0x16 ? payload : null;
        }

        public void Write(params byte[] bytes)
        {
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        /// <summary>Frames each payload and sends them all in one write.</summary>
        public void SendFrame(params byte[][] payloads)
        {
            var frames = new List<byte>();
            foreach (byte[] payload in payloads)
            {
                frames.Add(0x15);
                frames.Add((byte)payload.Length);
                frames.AddRange(payload);
                frames.Add(0x16);
            }
            Write(frames.ToArray());
        }

        /// <summary>Answers the handshake that connBtn starts, with device id 1.</summary>
        public void AnswerHandshake()
        {
            byte[] hello = ReadFrame();
            if (hello == null || hello[0] != 0x22) throw new Exception("no handshake");
            Write(1);
        }

        /// <summary>A data upload (cmd 1) of the given model, laid out as PcPacket reads it.</summary>
        public static byte[] Upload(int model, int flags3, params float[] floats)
        {
            byte[] p = new byte[70];
            p[0] = (byte)(0x10 | model);
            p[1] = 0x01 | 0 << 4 | 1 << 6;   // μS/cm, COND mode, resolution 1
            p[3] = (byte)flags3;
            for (int i = 0; i < floats.Length; i++) BitConverter.GetBytes(floats[i]).CopyTo(p, 4 + 4 * i);
            p[69] = 1 | 25 << 3;               // pH ATC, reference temperature 25
            return p;
        }

        public void KillSocat()
        {
            socat.Kill();
            socat.WaitForExit();
        }

        public void Dispose()
        {
            if (!socat.HasExited) KillSocat();
            input.Dispose();
            output.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
