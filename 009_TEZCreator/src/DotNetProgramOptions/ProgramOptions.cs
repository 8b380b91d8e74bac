using System;

namespace DotNetProgramOptions
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds the declared options and the parsed copies from the last ReadOptions call.
    /// </summary>
    class ProgramOptions
    {
        const string paramPrefix = "--";
        List<ProgramOption> options = new List<ProgramOption>();
        List<ProgramOption> results = new List<ProgramOption>();
        public string Description="";

        public ProgramOptions(string description="")
        {
            Description = description;
        }

        /* 
         * Add a new program option
         * 
         */
        public void Add(string parameterName, string parameterDescription, ParameterValueType parameterType)
        {
            options.Add(new ProgramOption(parameterName, parameterDescription, parameterType));
        }

        public void Add(string parameterName, string parameterDescription="")
        {
            Add(parameterName, parameterDescription, ParameterValueType.ParameterNone);
        }

        public void Add(string parameterName, ParameterValueType parameterType )
        {
            Add(parameterName, "", parameterType);
        }

        /*
         * Read a command line into the program options, validate it
         * and get results using GetResults()
         * 
         */
        public void ReadOptions(string[] cmdLine)
        {
            // A fresh list each call, so a list returned earlier by GetResults keeps the old
            // results.
            results = new List<ProgramOption>();
            // get all params first
            for (int i = 0; i < cmdLine.Length; i++)
            {
                // Tokens without a leading "--" are skipped unless a typed option consumed them as
                // its value.
                string cmdItem = cmdLine[i];
                // is there a parameter match?
                if (cmdItem.IndexOf(paramPrefix) == 0)
                {
                    cmdItem = cmdItem.Substring(paramPrefix.Length);
                    // Every declared option with the same name is tried, so duplicate declarations
                    // add duplicate results.
                    for (int x = 0; x < options.Count; x++)
                    {
                        // if the command equals the parameter name we have our match
                        if (options[x].ParameterName.Equals(cmdItem, StringComparison.OrdinalIgnoreCase))
                        {
                            // add a copy
                            ProgramOption paramResult = new ProgramOption(options[x]);
                            // don't need to read next value if it is only a command
                            if (paramResult.ParameterType != ParameterValueType.ParameterNone)
                            {
                                // read in the next item as the value
                                int valueIndex = i + 1;
                                // If a typed option is the last token, it is still added, with
                                // IsValid false.
                                if (valueIndex < cmdLine.Length)
                                {
                                    // A string option always accepts the next token, even one
                                    // starting with "--". If parsing fails, the option is left out
                                    // of the results and the token is scanned again as a possible
                                    // parameter. For example, "--count abc" for an int option adds
                                    // nothing.
                                    paramResult.SetValue(cmdLine[valueIndex]);
                                    // if it is not a valid value then it must
                                    // be the next parameter and we should not use it as the value
                                    if (!paramResult.IsValid())
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        // go passed the index since we consumed it as the value;
                                        i = valueIndex;
                                    }
                                }
                            }
                            // Flag options are added without reading a value.
                            results.Add(paramResult);
                        }
                    }
                }
            }
        }

        public ProgramOption FindOption(string parameterName)
        {
            foreach (ProgramOption item in options)
            {
                if (item.ParameterName.Equals(parameterName, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null when the option was not given, or when its value failed validation.
        /// </summary>
        public ProgramOption FindResult(string parameterName)
        {
            foreach (ProgramOption item in results)
            {
                if (item.ParameterName.Equals(parameterName, StringComparison.OrdinalIgnoreCase))
                {
                    return item;
                }
            }
            return null;
        }

        public List<ProgramOption> GetResults()
        {
            return results;
        }
    }
}
