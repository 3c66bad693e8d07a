// Stand-in for the maker's framework library (Hand.Fendevio.Lambda): the small types of its data side
// (field attributes, edit kinds, the field-change event), written from the product's callers.
using System;

namespace Hand.Fendevio.Lambda
{
    /// <summary>Attribute of a data field, stored in the byte column "A_" + field.
    /// 0 = none (calculated by default), 1 = calculated, 2 = entered by the user.</summary>
    public enum FieldAttribute : byte
    {
        None = 0,
        Calc = 1,
        UnWritable = 1,
        UNINPUTABLE = 1,
        Edit = 2,
        Input = 2,
        INPUTABLE = 2,
        Writable = 2,
        Select = 3,
        Guide = 4,
        BACKUP = 5,
        Lock = 6,
        Protect = 7,
        Midasi = 8,
        Sep = 9,
        Num = 10,
        DspInp = 11,
        DspNoInp = 12,
        NoInput = 13,
        NoEdit = 14,
        Display = 15,
        DISPLAY_ONLY = 16,
        Control = 17,
        Destination = 18,
        Modified = 19,
        R = 20,
        D = 21,
    }

    /// <summary>Kinds of row edits for <see cref="DataManager.DBRowEdit"/>.</summary>
    public enum DBEditType
    {
        ROW_ADD,
        ROW_INSERT,
        DELE,
        Delete,
        deleteRow,
        ROW_DELETE_FORCE,
        ROW_UP,
        MOVE_UP,
        UpFront,
        upDownRow,
        ROW_DOWN,
        MOVE_DOWN,
        DownBack,
        downDownRow,
    }

    public enum DBType { DBSimple, DBComplicated }
    public enum Win32ErrorCode { ERROR_SUCCESS = 0, ERROR_ACCESS_DENIED = 5, ERROR_SHARING_VIOLATION = 32 }
    public enum CurrentDirecotryConfirmType { Ban, Confirm, Allow }
    public enum OldTSetVersionUpType { Unsettled, VersionUp, NoVersionUp }
    public enum MahoujinOperationType { None, New, Open, Save, Convert }

    /// <summary>Event data for a change of a field made through the indexer (D["NAME"]).</summary>
    public partial class DataItemEventArgs : EventArgs
    {
        public string fieldName;
        public DataItemEventArgs(string fieldName_) { fieldName = fieldName_; }
    }
}
