// Stand-in for office.dll's ribbon interfaces (Microsoft.Office.Core), which come with Office.
// Only the types that OutlookSMS names.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
    }
}
