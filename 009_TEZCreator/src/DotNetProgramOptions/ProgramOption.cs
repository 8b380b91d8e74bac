using System;

namespace DotNetProgramOptions
{
    using System.IO;

    /// <summary>
    /// One named option. Its ParameterType decides how SetValue parses a value and which field
    /// GetValue returns.
    /// </summary>
    class ProgramOption
    {
        const string paramPrefix = "--";
        public ParameterValueType ParameterType;
        int parameterInt = 0;
        double parameterDouble = 0;
        /// <summary>
        /// Typed options start invalid and become valid only after a successful SetValue. Nothing
        /// sets this back to false, so a later failed SetValue keeps the earlier value and
        /// validity.
        /// </summary>
        bool _valid = false;

        // just a flag or empty
        public ProgramOption(string paramName) : this(paramName, "", ParameterValueType.ParameterNone) { }

        // has option, but no value
        public ProgramOption(string paramName, string paramDescription) : this(paramName, paramDescription, ParameterValueType.ParameterNone) { }
        // has option with type for parsed value
        public ProgramOption(string paramName, ParameterValueType paramType) : this(paramName, "", paramType) { }

        // copy an existing unset option
        public ProgramOption(ProgramOption opt) : this(opt.ParameterName,opt.ParameterDescription,opt.ParameterType) { }

        public string ParameterName = "";
        public string ParameterDescription = "";
        string parameterString = "";
        string parameterPath = "";

        /*
         * ctor for a specific parameter 
         * 
         * paramName is the name of the parameter that is expected, --<paramName>
         * paramDescription is the text message describing what it does
         * paramType is the object type to be converted when set
         * 
         */
        public ProgramOption(string paramName, string paramDescription, ParameterValueType paramType)
        {
            ParameterName = paramName;
            ParameterDescription = paramDescription;
            ParameterType = paramType;
            // a flag parameter with no value type is always valid
            if (ParameterType == ParameterValueType.ParameterNone)
            {
                _valid = true;
            }
        }
        /// <summary>
        /// Int and double parsing use the current culture, so the decimal separator depends on the
        /// locale. Overflow or a bad format is caught and leaves the previous value. ParameterNone
        /// ignores the value.
        /// </summary>
        public void SetValue(dynamic value)
        {
            switch (ParameterType)
            {
                case ParameterValueType.ParameterString:
                    parameterString = value;
                    _valid = true;
                    break;
                case ParameterValueType.ParameterInt:
                    try
                    {
                        parameterInt = Int32.Parse(value);
                        _valid = true;
                    }
                    catch (Exception ) { }
                    break;
                case ParameterValueType.ParameterDouble:
                    try
                    {
                        parameterDouble = double.Parse(value);
                        _valid = true;
                    }
                    catch (Exception ) { }
                    break;
                case ParameterValueType.ParameterPath:
                    try
                    {
                        // valid file or directory path
                        if (Directory.Exists(value) || File.Exists(value))
                        {
                            parameterPath = value;
                            _valid = true;
                        }
                    }
                    catch (Exception ) { }
                    break;
                default:
                    break;
            }
        }
        /*
         * Return true if we got a valid user input and types
         * 
         * 
         */
        public bool IsValid()
        {
            return _valid;
        }
        /* 
         * Return the value of the parameter in the expected type
         * 
         * 
         */
        public dynamic GetValue()
        {
            // An option that was never set returns 0 or an empty string for its type, and null for
            // ParameterNone.
            switch (ParameterType)
            {
                case ParameterValueType.ParameterString:
                    return parameterString;
                case ParameterValueType.ParameterInt:
                    return parameterInt;
                case ParameterValueType.ParameterDouble:
                    return parameterDouble;
                case ParameterValueType.ParameterPath:
                    return parameterPath;
                default:
                    break;
            }
            return null;
        }
        /*
         * Return a string describing the parameter and the help info.
         * 
         */
        public string GetHelpString()
        {
            string helpstr = "";
            string maincmd = ParameterName;
            if (ParameterType != ParameterValueType.ParameterNone)
            {
                maincmd += " arg";
            }
            helpstr += paramPrefix +maincmd;
            // Tabs pad the description toward a common column. For example, "out" as a string
            // becomes "out arg", 7 characters, so three tabs follow "--out arg".
            if (maincmd.Length < 8)
            {
                helpstr += "\t\t\t";
            }
            else if (maincmd.Length < 16)
            {
                helpstr += "\t\t";
            }
            else
            {
                helpstr += "\t";
            }
            helpstr += ParameterDescription;
            return helpstr;
        }

    }
}
