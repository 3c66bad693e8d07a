/*
 * Shared type declarations: conversion modes, an index-returning callback delegate, interfaces
 * exposing typed toolbar selectors, and PDF text alignment enums.
 */
namespace Hand.Fendevio.Hotei37
{
    /// <summary>
    /// Values are pinned to 0 through 3, so casts from stored integers keep mapping to the same
    /// names.
    /// </summary>
    public enum ConvertType
    {
        変換 = 0,
        繰越 = 1,
        旧繰越 = 2,
        訂正 = 3
    }

    public delegate int GetCurrentIndex();

    /// <summary>
    /// These interfaces differ only in the ToolBarDataSelect type they return.
    /// </summary>
    public interface IHoteiGamen1
    {
        ToolBarDataSelect1 ToolBarDataSelect { get; }
    }

    public interface IHoteiGamen2
    {
        ToolBarDataSelect3 ToolBarDataSelect { get; }
    }

    public interface IHoteiGamen3
    {
        ToolBarDataSelect7 ToolBarDataSelect { get; }
    }

    public interface IHoteiGamen4
    {
        ToolBarDataSelect2 ToolBarDataSelect { get; }
    }

    public interface IHoteiGamen5
    {
        ToolBarDataSelect9 ToolBarDataSelect { get; }
    }
}

namespace Hand.Fendevio.Hotei37.PDF
{
    #region PDF書き出し集約処理

	internal enum TextHorizontalAlignment
    {
        Left,   // 左詰め
        Center, // 中央
        Right,  // 右詰め
        Justify // 均等詰め
    }

	internal enum TextVerticalAlignment
    {
        Top,    // 上詰め
        Middle, // 中央
        Bottom, // 下詰め
        Justify // 均等詰め
    }

    #endregion
}
