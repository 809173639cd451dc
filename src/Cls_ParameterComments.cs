/*
 * Holds one comment text linked to a parameter by PrmtNumber, next to its own Index; the
 * constructor copies the three values in as given, and nothing rejects null text or a PrmtNumber
 * used twice.
 */
using System;

namespace Prolink
{
    class Cls_ParameterComments
    {
        private Int32 _Index;
        private Int32 _PrmtNumber;
        private string _Comment;

        public Int32 Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public Int32 PrmtNumber
        {
            get { return _PrmtNumber; }
            set { _PrmtNumber = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public Cls_ParameterComments(Int32 Index, Int32 PrmtNumber, string Comment)
        {
            this.Index = Index;
            this.PrmtNumber = PrmtNumber;
            this.Comment = Comment;
        }
    }
}
