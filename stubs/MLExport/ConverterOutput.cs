// Part of the converter stand-ins (MLExport, SLMeshConverter): the JSON lines the mesh tools read
// from a converter's output.
namespace ConverterStandIns
{
    using System;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using ThreeDML;

    static class ConverterOutput
    {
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
