/*
 * Builds 64-bit IDs from the milliseconds since Epoch, a 10-bit worker number and a 12-bit
 * per-millisecond counter. CreateID runs under a lock, so concurrent callers on one instance get
 * distinct, rising values. The shared Instance draws its worker number at random from 0 to 1023
 * when the class is first used.
 */
using System;

namespace OBTEDEX.Util
{
    /// <summary>
    /// 雪花算法 ID：41 位毫秒时间 + 10 位机器号 + 12 位序列号
    /// </summary>
    public class IdWorker
    {
        private static readonly DateTime Epoch = new DateTime(2015, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly IdWorker _instance = new IdWorker(new Random().Next(1024));
        private readonly object _lock = new object();
        private readonly long _workerId;
        private long _lastTimestamp = -1;
        private long _sequence;

        public static IdWorker Instance
        {
            get { return _instance; }
        }

        public IdWorker(long workerId)
        {
            // Only the low 10 bits are kept, so 1025 becomes 1.
            _workerId = workerId & 0x3FF;
        }

        public long CreateID()
        {
            lock (_lock)
            {
                long timestamp = CurrentMillis();
                // If the clock moves back, the last timestamp is reused, so IDs keep rising
                // instead of repeating an earlier millisecond.
                if (timestamp < _lastTimestamp) timestamp = _lastTimestamp;
                if (timestamp == _lastTimestamp)
                {
                    // The counter wraps after 4096 IDs in one millisecond. The wrap to 0 makes the
                    // loop below spin until the clock passes _lastTimestamp.
                    _sequence = (_sequence + 1) & 0xFFF;
                    if (_sequence == 0)
                    {
                        //本毫秒序列号用完，等下一毫秒
                        while ((timestamp = CurrentMillis()) <= _lastTimestamp) { }
                    }
                }
                else
                {
                    _sequence = 0;
                }
                _lastTimestamp = timestamp;
                // Timestamp 1, worker 3 and sequence 5 give 4194304 | 12288 | 5 = 4206597.
                return (timestamp << 22) | (_workerId << 12) | _sequence;
            }
        }

        private static long CurrentMillis()
        {
            return (long)(DateTime.UtcNow - Epoch).TotalMilliseconds;
        }
    }
}
