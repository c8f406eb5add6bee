/*
 * Holds one parsed device record: a 32-bit ID, the Kapı value and the timestamp, filled in by
 * ZK.log_okusil.
 */
using System;

namespace SolviRo
{
    public class ZKLOG
    {
        private uint _id;

        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        private uint _kapi;

        public uint Kapı
        {
            get { return _kapi; }
            set { _kapi = value; }
        }
        private DateTime _zamani;

        public DateTime Zamanı
        {
            get { return _zamani; }
            set { _zamani = value; }
        }

        public ZKLOG() { }

        /// <summary>
        /// Sets all three values at once, without any checks.
        /// </summary>
        public ZKLOG(uint id, uint kapi,DateTime zamani)
        {
            _id = id;
            _kapi = kapi;
            _zamani = zamani;
        }

    }
}
