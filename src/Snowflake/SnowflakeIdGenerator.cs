/*
 * Hands out Snowflake IDs from one IdWorker per worker and datacenter pair. Each worker is created
 * on first use and cached under the key "worker-datacenter", so later calls continue the same
 * worker's sequence. The lock covers both the cache lookup and NextId, so concurrent calls never
 * create two workers for one key.
 */
using System.Collections.Generic;
using Snowflake.Core;

namespace PRIRONOR.PACKAGE.DATA.Snowflake
{
    public static class SnowflakeIdGenerator
    {
        private static object Lock { get; set; } = new object();
        public static long NextId(long workerId = 1, long datacenterId = 1)
        {
            lock (Lock)
            {
                var key = $"{workerId}-{datacenterId}";
                IdWorker idWorker = null;
                if (IdWorkers.ContainsKey(key))
                {
                    idWorker = IdWorkers[key];
                }
                else
                {
                    idWorker = new IdWorker(workerId, datacenterId, 0);
                    IdWorkers[key] = idWorker;
                }

                return idWorker.NextId();
            }
        }
        private static Dictionary<string, IdWorker> IdWorkers { get; set; } = new();
    }
}
