/*
 * Replaces a description with the resource string whose key is the given text, read in
 * Properties.Resources.Culture on each access; a missing key yields null.
 */
using System;
using System.ComponentModel;

namespace ImportFBXTool
{
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string description) : base(description) { }

        public override string Description
        {
            get
            {
                return Properties.Resources.ResourceManager.GetString(base.Description, Properties.Resources.Culture);
            }
        }
    }
}
