// Stand-in for the Snowflake.Core package, which the registry does not serve: only what
// PRIRONOR.PACKAGE.DATA.Snowflake.SnowflakeIdGenerator calls, doing the real work.
namespace Snowflake.Core
{
    /// <summary>
    /// Makes 64-bit ids: milliseconds since Epoch (41 bits), datacenter id (5 bits), worker id
    /// (5 bits) and a sequence within the millisecond (12 bits). Ids from one worker rise strictly;
    /// workers with other worker or datacenter ids never make the same id.
    /// </summary>
    public class IdWorker
    {
        private const long Epoch = 1288834974657L;
        private const int WorkerIdBits = 5;
        private const int DatacenterIdBits = 5;
        private const int SequenceBits = 12;
        private const long MaxWorkerId = -1L ^ (-1L << WorkerIdBits);
        private const long MaxDatacenterId = -1L ^ (-1L << DatacenterIdBits);
        private const long SequenceMask = -1L ^ (-1L << SequenceBits);

        private readonly object _lock = new object();
        private long _lastTimestamp = -1L;

        private readonly long WorkerId;
        private readonly long DatacenterId;
        private long Sequence;

        public IdWorker(long workerId, long datacenterId, long sequence = 0L)
        {
            if (workerId > MaxWorkerId || workerId < 0)
                throw new ArgumentException($"worker Id must be between 0 and {MaxWorkerId}");
            if (datacenterId > MaxDatacenterId || datacenterId < 0)
                throw new ArgumentException($"datacenter Id must be between 0 and {MaxDatacenterId}");
            WorkerId = workerId;
            DatacenterId = datacenterId;
            Sequence = sequence & SequenceMask;
        }

        public long NextId()
        {
            lock (_lock)
            {
                var timestamp = CurrentMillis();
                if (timestamp < _lastTimestamp)
                {
                    // The clock went back: keep counting on the last millisecond seen.
                    timestamp = _lastTimestamp;
                }
                if (timestamp == _lastTimestamp)
                {
                    Sequence = (Sequence + 1) & SequenceMask;
                    if (Sequence == 0)
                    {
                        while ((timestamp = CurrentMillis()) <= _lastTimestamp) { }
                    }
                }
                else
                {
                    Sequence = 0;
                }
                _lastTimestamp = timestamp;
                return ((timestamp - Epoch) << (SequenceBits + WorkerIdBits + DatacenterIdBits))
                       | (DatacenterId << (SequenceBits + WorkerIdBits))
                       | (WorkerId << SequenceBits)
                       | Sequence;
            }
        }

        private static long CurrentMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
