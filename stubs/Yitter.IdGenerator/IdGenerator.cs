// Stand-in for the Yitter.IdGenerator package (snowflake-like 64-bit ids), which no registry here serves.
// Own code, written from its callers: IdGeneratorOptions (WorkerId), DefaultIdGenerator, NewLong, and the
// IIdGenerator interface that SalePayment.cs:147 declares.
//
// Callers create a new generator for every id, often in loops, so the clock and sequence state are
// process-wide (static, under a lock): ids from separate instances are unique and increasing.
// Layout as Yitter's default: milliseconds since 2020-02-20 << 12 | workerId (6 bits) << 6 | sequence (6 bits).
using System;

namespace Yitter.IdGenerator
{
    public class IdGeneratorOptions
    {
        public IdGeneratorOptions() { }
        public IdGeneratorOptions(ushort workerId) { WorkerId = workerId; }

        public ushort WorkerId { get; set; }
    }

    public interface IIdGenerator
    {
        long NewLong();
    }

    public class DefaultIdGenerator : IIdGenerator
    {
        private const int WorkerIdBits = 6;
        private const int SeqBits = 6;
        private const int MaxSeq = (1 << SeqBits) - 1;
        private static readonly DateTime BaseTime = new DateTime(2020, 2, 20, 2, 20, 2, 20, DateTimeKind.Utc);

        private static readonly object Sync = new object();
        private static long _lastMs = -1;
        private static int _seq;
        private static long _lastId;

        private readonly long _workerId;

        public DefaultIdGenerator(IdGeneratorOptions options)
        {
            if (options == null) throw new ArgumentNullException(nameof(options));
            _workerId = options.WorkerId & ((1 << WorkerIdBits) - 1);
        }

        public long NewLong()
        {
            lock (Sync)
            {
                long now = (long)(DateTime.UtcNow - BaseTime).TotalMilliseconds;
                if (now > _lastMs)
                {
                    _lastMs = now;
                    _seq = 0;
                }
                else if (++_seq > MaxSeq)
                {
                    // Sequence used up in this millisecond (or the clock went back): borrow the next one.
                    _lastMs++;
                    _seq = 0;
                }
                long id = (_lastMs << (WorkerIdBits + SeqBits)) | (_workerId << SeqBits) | (long)_seq;
                if (id <= _lastId)
                {
                    // Only possible when callers mix worker ids within one millisecond; keep the ids increasing.
                    _lastMs++;
                    _seq = 0;
                    id = (_lastMs << (WorkerIdBits + SeqBits)) | (_workerId << SeqBits);
                }
                _lastId = id;
                return id;
            }
        }
    }
}
