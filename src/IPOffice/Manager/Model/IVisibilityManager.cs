namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Decides whether a bound field of a record is shown for editing in a template.
    /// </summary>
    public interface IVisibilityManager
    {
        bool IsVisible(object dataInstance, string bindingMember, TemplateType templateType);
    }
}
