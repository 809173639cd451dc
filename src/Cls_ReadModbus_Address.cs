/*
 * Pairs a start address with a count, each a UInt16 from 0 to 65535, for
 * GlbVar.List_ReadModbus_Address; nothing checks that start plus count stays inside that range.
 */
using System;

namespace Prolink
{

    class Cls_ReadModbus_Address
    {
        private UInt16 _StartAddress;
        private UInt16 _Count;

        public UInt16 StartAddress
        {
            get { return _StartAddress; }
            set { _StartAddress = value; }
        }

        public UInt16 Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        public Cls_ReadModbus_Address(UInt16 StartAddress, UInt16 Count)
        {
            this.StartAddress = StartAddress;
            this.Count = Count;
        }
    }

}
