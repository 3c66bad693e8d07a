// Stand-in for the Infragistics Shared namespace (the base of the keyed collections' items).
namespace Infragistics.Shared
{
    /// <summary>An object with a key and a tag.</summary>
    public partial class KeyedSubObjectBase
    {
        public string Key { get; set; }
        public object Tag { get; set; }
    }
}
