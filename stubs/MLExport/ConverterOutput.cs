// Part of the converter stand-ins (MLExport, SLMeshConverter): their "-name value" command line,
// and the JSON lines the mesh tools read from a converter's output.
namespace ConverterStandIns
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ThreeDML;

    static class ConverterOutput
    {
        /// <summary>The options of a command line made of "-name value" pairs.</summary>
        public static Dictionary<string, string> Options(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
                options[args[i]] = args[i + 1];
            return options;
        }

        /// <summary>Reports the job's progress until it ends; a failure comes out as an AggregateException.</summary>
        public static void Follow(Task run, SynchronizationToken token)
        {
            while (!run.Wait(200))
                Progress(token.BuildProgressStatus);
        }

        public static void Progress(double percent) => Console.WriteLine(new JObject { ["Progress"] = percent }.ToString(Formatting.None));

        /// <summary>The share of a job done: its time so far against the time it is thought to take.</summary>
        public static void Progress(BuildProgressStatus status)
        {
            var left = status.GetEstimatedTimeLeft();
            if (left == TimeSpan.MaxValue || status.StartTime == DateTime.MinValue)
                return;
            double elapsed = (DateTime.Now - status.StartTime).TotalSeconds;
            Progress(100 * elapsed / (elapsed + left.TotalSeconds));
        }

        /// <summary>Reports an error and gives the exit code of a failure.</summary>
        public static int Fail(string message, params string[] parameters)
        {
            Console.WriteLine(new JObject { ["Type"] = 4, ["Message"] = message, ["Params"] = new JArray(parameters) }.ToString(Formatting.None));
            return 1;
        }
    }
}
