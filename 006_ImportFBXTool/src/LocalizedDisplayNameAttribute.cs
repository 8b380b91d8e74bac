/*
 * Replaces a display name with the resource string whose key is the given text, read in
 * Properties.Resources.Culture on each access; a missing key yields null.
 */
using System;
using System.ComponentModel;

namespace ImportFBXTool
{
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string displayName) : base(displayName) { }

        public override string DisplayName
        {
            get
            {
                return Properties.Resources.ResourceManager.GetString(base.DisplayName, Properties.Resources.Culture);
            }
        }
    }
}
