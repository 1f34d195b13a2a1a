// Stand-in for DevExpress.XtraPrinting.TextAlignment, the one DevExpress type the library uses
// (LANRERIAClasses.cs, as a report column's alignment). DevExpress is not served by any public registry.
namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        MiddleLeft
    }
}
