/*
 * Holds everything known about one device parameter in one mutable object: its identity (Index,
 * PrmtNumber, group, subgroup, name, unit), its limits and default as text, how it maps to a
 * Modbus register (ModbusAddress, ModbusValue, Multiplier, DataType, ReadOnly), and its current
 * value. A second value pair, FilePrmtValue and FileModbusValue, lets a value from another source
 * sit beside the current one. Change and OldValue can record an edit and the value it replaced.
 * Instances go into GlbVar.List_Parameters, and every field is set only through the one
 * 23-argument constructor or the public setters, with no validation between fields.
 */
using System;
using System.Drawing;

namespace Prolink
{
    class Cls_Parameters
    {
        private int _Index;
        private int _PrmtNumber;
        private string _PrmtGroup;
        private string _PrmtSubGroup;
        private string _PrmtName;
        private string _PrmtUnit;
        /// <summary>
        /// Limits and default are kept as strings, not numbers, so any comparison with ModbusValue
        /// or PrmtValue needs a conversion first.
        /// </summary>
        private string _MinValue;
        private string _MaxValue;
        private string _DefaultValue;
        private string _Comment;
        /// <summary>
        /// As a Byte, Multiplier can only hold 0 to 255.
        /// </summary>
        private Byte _Multiplier;
        /// <summary>
        /// DataType is a raw Byte code; no enumeration restricts its values.
        /// </summary>
        private Byte _DataType;
        private Boolean _ReadOnly;
        /// <summary>
        /// A UInt16 address covers registers 0 to 65535.
        /// </summary>
        private UInt16 _ModbusAddress;
        /// <summary>
        /// ModbusValue is 64 bits wide, so it can hold more than one 16-bit register's worth of
        /// data.
        /// </summary>
        private UInt64 _ModbusValue;
        private string _PrmtValue;


        /// <summary>
        /// This pair mirrors PrmtValue and ModbusValue, so a second value can be kept without
        /// overwriting the current one.
        /// </summary>
        private string _FilePrmtValue;
        private UInt64 _FileModbusValue;

        private Byte _Level;

        /// <summary>
        /// Img holds an Image reference that this class never creates or disposes.
        /// </summary>
        private Image _Img;
        private String _UserMessage;

        /// <summary>
        /// Change and OldValue are only stored here; nothing in this class sets Change when
        /// PrmtValue is assigned.
        /// </summary>
        private Boolean _Change;
        private String _OldValue;

        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        public int PrmtNumber
        {
            get { return _PrmtNumber; }
            set { _PrmtNumber = value; }
        }

        public string PrmtGroup
        {
            get { return _PrmtGroup; }
            set { _PrmtGroup = value; }
        }

        public string PrmtSubGroup
        {
            get { return _PrmtSubGroup; }
            set { _PrmtSubGroup = value; }
        }

        public string PrmtName
        {
            get { return _PrmtName; }
            set { _PrmtName = value; }
        }

        public string PrmtUnit
        {
            get { return _PrmtUnit; }
            set { _PrmtUnit = value; }
        }



        public string MinValue
        {
            get { return _MinValue; }
            set { _MinValue = value; }
        }

        public string MaxValue
        {
            get { return _MaxValue; }
            set { _MaxValue = value; }

        }

        public string DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        public Byte Multiplier
        {
            get { return _Multiplier; }
            set { _Multiplier = value; }
        }

        public Byte DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        public Boolean ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; }
        }

        public UInt16 ModbusAddress
        {
            get { return _ModbusAddress; }
            set { _ModbusAddress = value; }
        }

        public UInt64 ModbusValue
        {
            get { return _ModbusValue; }
            set { _ModbusValue = value; }
        }

        public string PrmtValue
        {
            get { return _PrmtValue; }
            set { _PrmtValue = value; }
        }



        public string FilePrmtValue
        {
            get { return _FilePrmtValue; }
            set { _FilePrmtValue = value; }
        }

        public UInt64 FileModbusValue
        {
            get { return _FileModbusValue; }
            set { _FileModbusValue = value; }
        }

        public Byte Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public Image Img
        {
            get { return _Img; }
            set { _Img = value; }
        }

        public String UserMessage
        {
            get { return _UserMessage; }
            set { _UserMessage = value; }
        }

        public Boolean Change
        {
            get { return _Change; }
            set { _Change = value; }
        }

        public string OldValue
        {
            get { return _OldValue; }
            set { _OldValue = value; }
        }

        /// <summary>
        /// Every argument is copied straight to the property of the same name, in declaration
        /// order. A null string or Img is stored as is, and MinValue is not checked against
        /// MaxValue.
        /// </summary>
        public Cls_Parameters(int Index, int PrmtNumber, string PrmtGroup, string PrmtSubGroup, string PrmtName, string PrmtUnit, string MinValue, string MaxValue, string DefaultValue, string Comment, Byte Multiplier, Byte DataType, Boolean ReadOnly, UInt16 ModbusAddress, UInt64 ModbusValue, string PrmtValue, string FilePrmtValue, UInt64 FileModbusValue, Byte Level, Image Img, string UserMessage, Boolean Change, string OldValue)
        {
            this.Index = Index;
            this.PrmtNumber = PrmtNumber;
            this.PrmtGroup = PrmtGroup;
            this.PrmtSubGroup = PrmtSubGroup;
            this.PrmtName = PrmtName;
            this.PrmtUnit = PrmtUnit;
            this.MinValue = MinValue;
            this.MaxValue = MaxValue;
            this.DefaultValue = DefaultValue;
            this.Comment = Comment;
            this.Multiplier = Multiplier;
            this.DataType = DataType;
            this.ReadOnly = ReadOnly;
            this.ModbusAddress = ModbusAddress;
            this.ModbusValue = ModbusValue;
            this.PrmtValue = PrmtValue;
            this.FilePrmtValue = FilePrmtValue;
            this.FileModbusValue = FileModbusValue;
            this.Level = Level;
            this.Img = Img;
            this.UserMessage = UserMessage;
            this.Change = Change;
            this.OldValue = OldValue;
        }
    }
}
