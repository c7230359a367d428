/*
 * Opens a pseudo-terminal master and lists its slave path as the only serial port in a registry
 * folder under the temp directory. Tests then write reply text to the master and collect what the
 * program writes back. The master is non-blocking, so Received drains whatever is waiting and
 * returns at once, and the text read so far builds up across calls. Dispose closes the master,
 * which ends the line for the program's open port.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace GalbeRel.Tests
{
    /// <summary>
    /// Plays the turntable on a pseudo-terminal listed where the window's Com list reads the
    /// ports (Mono's registry, under MONO_REGISTRY_PATH). The program's own SerialPort opens it
    /// through stubs/modemshim.c, which the test run preloads.
    /// </summary>
    sealed class Pty : IDisposable
    {
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        readonly int master;
        public readonly string Path;
        readonly StringBuilder received = new StringBuilder();

        public Pty()
        {
            master = posix_openpt(2 | 0x100);   // O_RDWR | O_NOCTTY
            grantpt(master);
            unlockpt(master);
            fcntl(master, 4, 0x800);            // F_SETFL O_NONBLOCK
            // ptsname gives the slave device path the program opens as its COM port; POSIX
            // requires grantpt and unlockpt before the slave can be opened.
            Path = Marshal.PtrToStringAnsi(ptsname(master));
            string registry = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "galberel-registry");
            string key = System.IO.Path.Combine(registry, "LocalMachine", "hardware", "devicemap", "serialcomm");
            Directory.CreateDirectory(key);
            // The port list gets one value named Pty whose data is the slave path.
            File.WriteAllText(System.IO.Path.Combine(key, "values.xml"),
                "<values><value name=\"Pty\" type=\"string\">" + Path + "</value></values>");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
        }

        public string Received()
        {
            byte[] buffer = new byte[1024];
            long n;
            // On the non-blocking master, read returns -1 when nothing is waiting and 0 at end of
            // file, and either ends the loop; each positive count is appended as ASCII.
            while ((n = (long)read(master, buffer, (IntPtr)buffer.Length)) > 0)
                received.Append(Encoding.ASCII.GetString(buffer, 0, (int)n));
            // "#" markers are removed so callers compare command text alone.
            return received.ToString().Replace("#", "");
        }

        public void Send(string frames)
        {
            byte[] data = Encoding.ASCII.GetBytes(frames);
            write(master, data, (IntPtr)data.Length);
        }

        public void Dispose()
        {
            // Closing the master hangs up the slave, which is how the second serial test makes the
            // program's port fail.
            close(master);
        }
    }
}
