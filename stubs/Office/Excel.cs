// Stand-in for the Excel interop assembly: the add-in only names the namespace in a using alias and
// calls nothing in it.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
    }
}
