/*
 * Boxes one signed 16-bit value, from -32768 to 32767, for GlbVar's minimum, maximum, default and
 * dot-position lists.
 */
using System;

namespace Prolink
{
    class Cls_MinMaxDefValue
    {
        private Int16 _Val;

        public Int16 Val
        {
            get { return _Val; }
            set { _Val = value; }
        }

        public Cls_MinMaxDefValue(Int16 Val)
        {
            this.Val = Val;
        }
    }
}
