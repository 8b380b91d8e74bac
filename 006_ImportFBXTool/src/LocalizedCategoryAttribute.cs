/*
 * Gives property-grid categories localized names by using the category text as a key into
 * Properties.Resources in its current Culture.
 */
using System.ComponentModel;

namespace ImportFBXTool
{
    public class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string category)
            : base(category)
        {
        }

        protected override string GetLocalizedString(string value)
        {
            return Properties.Resources.ResourceManager.GetString(value, Properties.Resources.Culture);
        }
    }
}
