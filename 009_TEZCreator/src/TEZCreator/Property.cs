/*
 * Holds one serializable pair of a string key and a string value.
 */
using System;
using System.Xml.Serialization;

namespace TEZCreator
{
    [Serializable]
    public struct Property
    {
        public string key;
        public string value;
    }
}
