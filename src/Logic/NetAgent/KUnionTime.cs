/*
 * Estimates server time in milliseconds. sync stores a server timestamp together with the local
 * UTC moment it arrived. Now adds the local milliseconds elapsed since then to that base.
 */
using System;

namespace Logic.NetAgent {
    public class KUnionTime {
        private UInt32 m_serverBase;

        public KUnionTime() { 
            m_serverBase = 0;
            LocalBase = DateTime.UtcNow;
        }

        private DateTime LocalBase { get; set; }

        public UInt32 ServerBase {
            get { return m_serverBase; }
            set {
                m_serverBase = value;
                LocalBase = DateTime.UtcNow;
            }
        }
        public UInt32 Now {
            get {
                Int64 local_to_base = (Int64)(DateTime.UtcNow.Subtract(LocalBase)).TotalMilliseconds;
                // The sum is computed in 64 bits and then truncated to 32 bits. As a result, it
                // wraps past UInt32.MaxValue, which is about 49.7 days of milliseconds.
                return (UInt32)((UInt64)m_serverBase + (UInt64)local_to_base);
            }
        }
        public void sync(UInt32 t) {
            ServerBase = t;
        }
        public override string ToString() {
            Int64 time = Now;
            // Formats as seconds and milliseconds. For example, Now = 12345 prints 0012:345.
            return string.Format("{0:D4}:{1:D3}", time / 1000, time % 1000);
        }
    }
}
