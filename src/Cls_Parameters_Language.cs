/*
 * Holds one text entry in two variants, Txt_Eng and Txt_Tr, under an Index, plus a Len integer
 * that is stored as given, not computed from either text.
 */
using System;

namespace Prolink
{
    class Cls_Parameters_Language
    {
        private Int32 _Index;
        private string _Txt_Eng;
        private string _Txt_Tr;
        private Int32 _Len;

        public Int32 Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public string Txt_Eng
        {
            get { return _Txt_Eng; }
            set { _Txt_Eng = value; }
        }

        public string Txt_Tr
        {
            get { return _Txt_Tr; }
            set { _Txt_Tr = value; }
        }

        public Int32 Len
        {
            get { return _Len; }
            set { _Len = value; }
        }

        /// <summary>
        /// The second argument fills Txt_Tr and the third fills Txt_Eng, the reverse of the
        /// property order, so positional callers must keep this order.
        /// </summary>
        public Cls_Parameters_Language(Int32 Index, string Txt_Tr, string Txt_Eng, Int32 Len)
        {
            this.Index = Index;
            this.Txt_Eng = Txt_Eng;
            this.Txt_Tr = Txt_Tr;
            this.Len = Len;
        }
    }
}
