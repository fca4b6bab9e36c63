using System.Reflection;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// A template edits the fields it can set: a control bound to a property of the record that is
    /// missing or read-only is not shown for editing.
    /// </summary>
    public class ManagedTemplateVisibilityManager : IVisibilityManager
    {
        public bool IsVisible(object dataInstance, string bindingMember, TemplateType templateType)
        {
            if (dataInstance == null || string.IsNullOrEmpty(bindingMember))
            {
                return true;
            }
            PropertyInfo p = dataInstance.GetType().GetProperty(bindingMember.Split('.')[0], BindingFlags.Public | BindingFlags.Instance);
            return p != null && p.CanWrite;
        }
    }
}
