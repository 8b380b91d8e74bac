/*
 * Names three property value kinds, string, int and bool, numbered 0 to 2.
 */
namespace TEPropertyMap
{
    public enum PropertyType
    {
        PropertyTypeString = 0,
        PropertyTypeInt = 1,
        PropertyTypeBool = 2
    }
}
