// Stand-in for the maker's print library (Hand.Fendevio.Lambda.Print): the kinds of layout items,
// field-name kinds, print targets and print modes, as the product's print code names them.
using System;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>What a layout item draws.</summary>
    public enum DrawCode
    {
        None = 0,
        Text,
        TextNr,
        Text2,
        Text11,
        Rectangle,
        VertDotLine,
        Circle,
        Angel,
        Triangle,
        TableEntry,
        TableExit,
        CWrtJyu,
        String,
        Number,
    }

    /// <summary>The kind of a field name: "TAG_D_n_Ccol" a data-row cell, "TAG_T_..." or "X_..." a
    /// DataManager cell, "&lt;...&gt;" a constant the Draw class fills.</summary>
    public enum DataKind
    {
        None = 0,
        Data,
        Table,
        Variable,
        Constant,
        HorzScrBar,
    }

    /// <summary>The copies of a form (company copy, submission copy, ...), as flags.</summary>
    [Flags]
    public enum Targets
    {
        Company = 1,
        Submit = 2,
        Recipient = 4,
        OCR = 8,
    }

    /// <summary>Whether a document prints or only shows.</summary>
    public enum PrintMode
    {
        Print = 0,
        Portrait,
        TEST,
        CENTER,
        FHOKIN,
        FS,
        FSNOT,
        FSNOT_OLD,
        OUTPUT,
        OCR,
        MAGNIFICATION_HYOU_N,
    }

    /// <summary>Kinds of a form row of the blank-paper dialog, added to its target flags (not a copy).</summary>
    [Flags]
    public enum PrintTargetControl
    {
        General = 0x100,
        Teisei = 0x200,
    }

    /// <summary>The range (選択) button of a form row was pressed.</summary>
    public delegate void RangeButtonClick(string id_, string title_);
}
