// Stand-in for the part of System.IO.Ports.SerialPort that Mono lacks here: Mono's Open fails on a
// pseudo-terminal (it sets DTR and RTS through modem-line ioctls that a pty refuses), and Mono
// never raises DataReceived. Compiled into the program off Windows only, with only the members
// that Form1 uses; on Windows the framework's class stays. PortName names a file in the working
// folder (COM3: the link COM3 that a virtual cable or a USB adapter gives), read and written raw.
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public delegate void SerialDataReceivedEventHandler(object sender, SerialDataReceivedEventArgs e);

    public class SerialDataReceivedEventArgs : EventArgs
    {
    }

    public class SerialPort : Component
    {
        [StructLayout(LayoutKind.Sequential)]
        struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc")]
        static extern int close(int fd);
        [DllImport("libc")]
        static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc")]
        static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")]
        static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        const short POLLIN = 1;

        volatile int handle = -1;
        readonly Queue<byte> received = new Queue<byte>();

        public SerialPort(IContainer container)
        {
            container.Add(this);
        }

        public int WriteBufferSize { get; set; }

        public string PortName { get; set; }

        public bool IsOpen
        {
            get { return handle >= 0; }
        }

        public event SerialDataReceivedEventHandler DataReceived;

        public void Open()
        {
            if (!File.Exists(PortName))
                throw new IOException("The port '" + PortName + "' does not exist.");
            int opened = open(PortName, O_RDWR | O_NOCTTY);
            if (opened < 0)
                throw new UnauthorizedAccessException("Access to the port '" + PortName + "' is denied (errno " + Marshal.GetLastWin32Error() + ").");
            lock (received) received.Clear();
            handle = opened;
            new Thread(() => Listen(opened)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Raises DataReceived, with the port as sender, each time bytes arrive on this handle.
        /// Close does not wait for it: it stops once the port is no longer open on this handle,
        /// and closes the handle itself.
        /// </summary>
        void Listen(int fd)
        {
            var chunk = new byte[4096];
            var fds = new[] { new PollFd { fd = fd, events = POLLIN } };
            while (handle == fd)
            {
                if (poll(fds, 1, 50) <= 0 || handle != fd)
                    continue;
                int count = (int)read(fd, chunk, (IntPtr)chunk.Length);
                if (count <= 0)
                    break;
                lock (received)
                    for (int i = 0; i < count; i++)
                        received.Enqueue(chunk[i]);
                DataReceived?.Invoke(this, new SerialDataReceivedEventArgs());
            }
            Interlocked.CompareExchange(ref handle, -1, fd);
            close(fd);
        }

        public void Close()
        {
            handle = -1;
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            var data = new byte[count];
            Array.Copy(buffer, offset, data, 0, count);
            if ((int)write(handle, data, (IntPtr)count) != count)
                throw new IOException("Writing to the port '" + PortName + "' failed.");
        }

        public int BytesToRead
        {
            get { lock (received) return received.Count; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                int n = Math.Min(count, received.Count);
                for (int i = 0; i < n; i++)
                    buffer[offset + i] = received.Dequeue();
                return n;
            }
        }

        public void DiscardInBuffer()
        {
            lock (received) received.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }
}
