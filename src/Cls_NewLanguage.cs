/*
 * Pairs an integer index with a text string; the constructor sets both, the public setters can
 * change them later, and neither is checked.
 */
using System;

namespace Prolink
{
    class Cls_NewLanguage
    {
        private Int32 _Index;
        private string _Txt;

        public Int32 Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public string Txt
        {
            get { return _Txt; }
            set { _Txt = value; }
        }

        public Cls_NewLanguage(Int32 Index, string Txt)
        {
            this.Index = Index;
            this.Txt = Txt;
        }
    }
}
