using System.Windows.Forms.Design;

/// <summary>
/// Lets the forms designer drop controls onto a PageControl page.
/// </summary>
internal sealed class PageControlDesigner : ParentControlDesigner
{
}
