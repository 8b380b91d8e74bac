// Example for the 3DML library (001): creates a 3DML from the model files given on the command
// line, then extracts the area around the first model into a second 3DML.
// Usage: Create3DML <model.obj|model.fbx>...   (writes models.3dml and extract.3dml here)
namespace Create3DMLExample
{
    using System;
    using System.IO;
    using System.Threading;
    using _3DML.Api;
    using Mono.Data.Sqlite;

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: Create3DML <model.obj|model.fbx>...");
                return 1;
            }
            string created = Path.GetFullPath("models.3dml"), extracted = Path.GetFullPath("extract.3dml");

            var creator = new _3DMLCreator();
            // The event is set only by OnFinished, and Main waits on it twice: once for the
            // creation and, after a Reset, once for the extraction.
            var finished = new ManualResetEvent(false);
            creator.OnProgress += progress => Console.WriteLine($"progress {progress:P0}");
            creator.OnWarning += warning => Console.WriteLine($"warning: {warning.Trim()}");
            creator.OnError += error => Console.WriteLine($"error: {error}");
            creator.OnFinished += () => finished.Set();
            // Holds the pivot of the first model whose lookup did not throw a
            // FileNotFoundException; it becomes the centre of the extraction area.
            LayerPivot? first = null;
            foreach (string model in args)
            {
                LayerPivot? pivot;
                try
                {
                    pivot = creator.GetLayerPivot(model);
                }
                catch (FileNotFoundException missing)
                {
                    Console.WriteLine($"error: {missing.Message}");
                    // A missing model is reported and skipped, so it is neither added as a source
                    // nor considered for first.
                    continue;
                }
                // The ?? keeps an earlier pivot, but a null one is replaced by the next model's:
                // pivots null then (10, 20) give first = (10, 20).
                first = first ?? pivot;
                Console.WriteLine($"{model}: pivot {pivot?.X}, {pivot?.Y}");
                // The source is titled by the file name without its extension ("C:\m\house.obj"
                // gives "house"); with no pivot it gets a null WKT and origin (0, 0).
                creator.AddBIMDataSource(Path.GetFileNameWithoutExtension(model), model, pivot?.WKT, pivot?.X ?? 0, pivot?.Y ?? 0);
            }
            try
            {
                creator.BeginCreation(created);
            }
            catch (InvalidOperationException invalid)
            {
                Console.WriteLine($"error: {invalid.Message}");
                return 1;
            }
            finished.WaitOne();
            Console.WriteLine($"finished: {created}");
            Print(created);

            var extractor = new _3DMLExtractor { Source3DML = created, Target3DML = extracted };
            // The event is still set from the creation, so without this Reset the WaitOne below
            // would return before the extraction finishes.
            finished.Reset();
            extractor.OnError += error => Console.WriteLine($"error: {error}");
            extractor.OnFinished += () => finished.Set();
            // A first pivot of (500, 300) gives the square (499, 299) to (501, 301); with no pivot
            // at all the square is centred on (0, 0).
            double x = first?.X ?? 0, y = first?.Y ?? 0;
            extractor.SetExtractionArea(x - 1, y - 1, x + 1, y + 1);
            Console.WriteLine($"extracting ({x - 1}, {y - 1}) to ({x + 1}, {y + 1}): about {extractor.GetSizeEstimation()} bytes");
            extractor.BeginExtraction();
            finished.WaitOne();
            Console.WriteLine($"finished: {extracted}");
            Print(extracted);
            return 0;
        }

        /// <summary>The sources a 3DML holds.</summary>
        static void Print(string file)
        {
            using (var connection = new SqliteConnection($"Data Source={file};Read Only=True"))
            {
                connection.Open();
                // The reader's indices follow the column order of this SELECT, so reader[2] and
                // reader[3] are X and Y.
                using (var command = new SqliteCommand("SELECT Kind, Title, X, Y, Size FROM Source", connection))
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        Console.WriteLine($"  {reader[0]} {reader[1]} at ({reader[2]}, {reader[3]}), {reader[4]} bytes");
            }
        }
    }
}
