using System;

namespace Galdevia.IPOffice.Manager
{
    /// <summary>
    /// Maps the /type: of a template launch to TemplateType: "ABGSystem" (what TemplateForm
    /// passes) is the ABG system template; any other name is a TemplateType member's own name.
    /// </summary>
    internal class EnumTemplateTypeDefinitions
    {
        private const string ABG_SYSTEM = "ABGSystem";

        public static TemplateType GetTemplateType(string name)
        {
            TemplateType type;
            if (name == ABG_SYSTEM)
            {
                return TemplateType.eTemplateABG;
            }
            return Enum.TryParse(name, true, out type) ? type : TemplateType.NONE;
        }
    }
}
