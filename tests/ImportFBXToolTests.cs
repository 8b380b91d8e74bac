/*
 * Drives the ImportFBXTool form through reflection. Each test gets a new form run by FormRun on
 * the shared UI thread, and the form's dialog controller is replaced by ScriptedDialogs, so every
 * question gets the answer the test sets and every text the tool shows is kept in order. Inputs
 * are small model files with a .prj beside them, written to a folder that belongs to one test. Add
 * does what the tool does with picked files, and Import presses the import button away from the
 * test thread so the progress dialog can be reached meanwhile. Dispose closes the form, clears the
 * tool's static viewer object and deletes the folder.
 */
namespace Suite.Tests {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Newtonsoft.Json.Linq;
    using UIBase.Controller;
    using Xunit;

    /// <summary>Answers the tool's questions as a test says, and keeps what it was told.</summary>
    class ScriptedDialogs : ICommonDialogController {
        public DialogResult Answer = DialogResult.Yes;
        public readonly List<string> Said = new List<string>();

        /// <summary>
        /// Every question gets the same Answer. The Cancel case of the overwrite test sets it
        /// before Import.
        /// </summary>
        public DialogResult AskUserYesNoCancel(string message) {
            Said.Add(message);
            return Answer;
        }

        /// <summary>
        /// Messages are kept after any earlier question, so when the tool asks about existing
        /// outputs, Said[0] is that question and the summary comes next.
        /// </summary>
        public DialogResult Message(string message) {
            Said.Add(message);
            return DialogResult.OK;
        }
    }

    public class ImportFBXToolTests : IDisposable {
        /// <summary>
        /// Loaded once by name; the tests reach its types only by their full names through
        /// reflection.
        /// </summary>
        static readonly Assembly Tool = Assembly.Load("ImportFBXTool");
        /// <summary>
        /// xUnit makes a new instance for each test, so each test writes its models and outputs,
        /// such as hall.3dml, to a folder no other test sees.
        /// </summary>
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "fbx-" + Guid.NewGuid().ToString("N"))).FullName;
        readonly ScriptedDialogs dialogs = new ScriptedDialogs();
        readonly FormRun run;

        public ImportFBXToolTests() {
            run = new FormRun(() => {
                var form = (Form)Activator.CreateInstance(Tool.GetType("ImportFBXTool.Form1"));
                // The controller is swapped inside the creating delegate, before Application.Run
                // shows the form, so even texts shown while the form loads go to ScriptedDialogs.
                Private.Set(form, "CommonDialogController", dialogs);
                return form;
            });
        }

        Form form => run.Form;

        public void Dispose() {
            run.Dispose();
            // SGWorld is static on Program, so a viewer object set by one test would otherwise
            // stay for the next test in this process.
            Private.Set(Tool.GetType("ImportFBXTool.Program"), "SGWorld", null);
            Directory.Delete(folder, true);
        }

        string Model(string name, double x, double y) {
            string path = Path.Combine(folder, name);
            // Two vertices, (x, y, 0) and (x + 20, y + 10, 12). The tests expect the pivot at
            // their middle, so x = 600000 and y = 4200000 give X = 600010 and Y = 4200005.
            File.WriteAllText(path, $"Geometry: 1, \"Geometry::{name}\", \"Mesh\" {{\n Vertices: *6 {{\n  a: {x},{y},0,{x + 20},{y + 10},12\n }}\n}}\n");
            // The .prj shares the model's name; EPSG 32633 is described as WGS 84 / UTM zone 33N.
            File.WriteAllText(Path.ChangeExtension(path, ".prj"), new UIBase.Projection(32633).WKT);
            return path;
        }

        IList Models => (IList)Private.Get(form, "_models");

        /// <summary>What Add does with the files the user picked.</summary>
        object Add(string path) => run.Do(() => {
            object model = Activator.CreateInstance(Tool.GetType("ImportFBXTool.FBXModel"), path);
            Models.Add(model);
            Private.Call(form, "BindGrid");
            return model;
        });

        void Import(Action<Form> whileProcessing = null) {
            // run.Do blocks until the UI thread has run the handler, so the click runs on a pool
            // thread and the test thread stays free to look for the progress dialog.
            var import = System.Threading.Tasks.Task.Run(() => run.Do(() => Private.Call(form, "btnImport_Click", form, EventArgs.Empty)));
            if (whileProcessing != null) {
                Form processing = null;
                // These polls reach the UI thread only while the click handler lets that thread
                // handle messages; a handler that never did so would end in the Until timeout.
                FormRun.Until(() => (processing = run.Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Name == "ProcessingForm" && open.Visible))) != null, "the progress dialog");
                run.Do(() => whileProcessing(processing));
            }
            // Waits for the whole import, including any cancel the callback caused, before the
            // test checks files and texts.
            Assert.True(import.Wait(60000));
        }

        [Fact]
        public void Added_models_are_listed_with_the_pivot_and_projection_read_from_their_files_and_can_be_removed() {
            Add(Model("hall.fbx", 500000, 4100000));
            Add(Model("tower.fbx", 600000, 4200000));
            string shed = Model("shed.fbx", 1, 1);
            // The .prj text is not a WKT, and the test expects this model to fall back to WGS 84.
            File.WriteAllText(Path.ChangeExtension(shed, ".prj"), "UTM");
            Add(shed);

            var grid = (DataGridView)Private.Get(form, "listFiles");
            Assert.Equal(3, run.Do(() => grid.Rows.Count));
            object tower = Models[1];
            Assert.Equal(600010.0, (double?)Private.Get(tower, "X"));
            Assert.Equal(4200005.0, (double?)Private.Get(tower, "Y"));
            Assert.Equal("WGS 84 / UTM zone 33N", ((UIBase.Projection)Private.Get(tower, "Projection")).GetDescription());
            Assert.Equal("WGS 84", ((UIBase.Projection)Private.Get(Models[2], "Projection")).GetDescription());
            Assert.True(run.Do(() => form.Enabled));

            run.Do(() => {
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Only the first row, hall, is selected, so only hall leaves _models.
                Private.Call(form, "btnRemove_Click", form, EventArgs.Empty);
            });

            Assert.Equal(new[] { "tower.fbx", "shed.fbx" }, Models.Cast<object>().Select(model => model.ToString()));
        }

        [Fact]
        public void Feet_as_altitude_units_read_the_pivot_again_in_feet() {
            object hall = Add(Model("hall.fbx", 100, 200));

            run.Do(() => Private.Set(hall, "AltitudeUnits", UIBase.AltitudeUnits.Feet));

            // Feet scale the middle of the vertices, 100 + 10 = 110, by 0.3048, giving 33.528,
            // compared to 6 decimal places.
            Assert.Equal(110 * 0.3048, (double)(double?)Private.Get(hall, "X"), 6);
            Assert.Equal(205 * 0.3048, (double)(double?)Private.Get(hall, "Y"), 6);
        }

        [Fact]
        public void Import_writes_a_3dml_per_model_and_says_how_many_were_converted() {
            Add(Model("hall.fbx", 500000, 4100000));
            object tower = Add(Model("tower.fbx", 600000, 4200000));
            // Only hall's input is left, so one of two models converts and the failure goes to the
            // log named in the summary, not to a message of its own.
            File.Delete((string)Private.Get(tower, "InputPath"));

            Import();

            Assert.True(File.Exists(Path.Combine(folder, "hall.3dml")));
            Assert.False(File.Exists(Path.Combine(folder, "tower.3dml")));
            // Line breaks are made \n first, so the text compares the same whichever
            // Environment.NewLine the platform uses.
            Assert.Equal(new[] { "1 of 2 models were converted.\nThe errors are listed in ImportFBXTool.log, in the user's local application data folder." }, dialogs.Said.Select(said => said.Replace(Environment.NewLine, "\n")));
        }

        [Theory]
        [InlineData(DialogResult.Yes, true, "2 of 2 models were converted.")]
        [InlineData(DialogResult.No, true, "1 of 1 models were converted.")]
        [InlineData(DialogResult.Cancel, false, null)]
        public void Existing_outputs_are_overwritten_skipped_or_stop_the_import_as_answered(DialogResult answer, bool converted, string summary) {
            Add(Model("hall.fbx", 500000, 4100000));
            Add(Model("tower.fbx", 600000, 4200000));
            string existing = Path.Combine(folder, "hall.3dml");
            File.WriteAllText(existing, "old");
            dialogs.Answer = answer;

            Import();

            Assert.StartsWith("These output files exist already:" + Environment.NewLine + existing, dialogs.Said[0]);
            // Yes overwrites hall.3dml and converts both (2 of 2). No keeps the old file and
            // counts only tower (1 of 1). Cancel converts nothing and shows no summary, so
            // SingleOrDefault gives null.
            Assert.Equal(answer == DialogResult.Yes, File.ReadAllText(existing) != "old");
            Assert.Equal(converted, File.Exists(Path.Combine(folder, "tower.3dml")));
            Assert.Equal(summary, dialogs.Said.Skip(1).SingleOrDefault());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)] // the window's close box
        public void Cancel_during_the_import_removes_the_partial_output_and_says_nothing(bool cancelButton) {
            object big = Add(Model("big.fbx", 1, 1));
            // A 512 MiB input (512 << 20 bytes) makes the conversion last long enough for the
            // progress dialog to be found and cancelled.
            using (var stream = File.Create((string)Private.Get(big, "InputPath")))
                stream.SetLength(512L << 20);

            Import(processing => {
                if (cancelButton)
                    ((Button)Private.Get(processing, "btnCancel")).PerformClick();
                else
                    processing.Close();
            });


            // A cancelled import leaves neither the partial output nor any text for the user.
            Assert.False(File.Exists(Path.Combine(folder, "big.3dml")));
            Assert.Empty(dialogs.Said);
        }

        [Fact]
        public void From_the_viewer_each_converted_model_becomes_a_mesh_layer_of_its_project() {
            string project = Path.Combine(folder, "city.json");
            File.WriteAllText(project, "{ \"Name\": \"" + Path.Combine(folder, "city.fly") + "\" }");
            // The variable is set only while SGWorld71 is made and is cleared in finally, so no
            // later test sees it.
            Environment.SetEnvironmentVariable("TE_PROJECT_FILE", project);
            try {
                Private.Set(Tool.GetType("ImportFBXTool.Program"), "SGWorld", new TerraExplorerX.SGWorld71());
            }
            finally {
                Environment.SetEnvironmentVariable("TE_PROJECT_FILE", null);
            }
            Add(Model("hall.fbx", 500000, 4100000));

            Import();

            // Assert.Single fails unless the import added exactly one item to the project.
            var layer = (JObject)Assert.Single(JObject.Parse(File.ReadAllText(project))["Items"]);
            Assert.Equal("MeshLayer", (string)layer["Kind"]);
            Assert.Equal(Path.Combine(folder, "hall.3dml"), (string)layer["Path"]);
        }
    }

    /// <summary>Reaches a program's own members that its forms keep to themselves.</summary>
    static class Private {
        /// <summary>
        /// These flags leave out private members that base types declare, which is why Member walks
        /// up BaseType.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Searches the type, then each base type in turn. A name that is never found makes the
        /// walk reach object's null BaseType and throw.
        /// </summary>
        static MemberInfo Member(Type type, string name) => type.GetMember(name, Any).FirstOrDefault() ?? Member(type.BaseType, name);

        /// <summary>
        /// Passing a Type instead of an object reaches that type's static members, as with
        /// Program.SGWorld.
        /// </summary>
        static Type TypeOf(object target) => target as Type ?? target.GetType();

        public static object Get(object target, string name) {
            var member = Member(TypeOf(target), name);
            // Fields are tried first and anything else is taken to be a property. A static member
            // is read with a null target.
            return member is FieldInfo field ? field.GetValue(target is Type ? null : target) : ((PropertyInfo)member).GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string name, object value) {
            var member = Member(TypeOf(target), name);
            if (member is FieldInfo field)
                field.SetValue(target is Type ? null : target, value);
            else
                ((PropertyInfo)member).SetValue(target is Type ? null : target, value);
        }

        /// <summary>
        /// The method is looked up on the target's own type only, with no walk up the base types.
        /// </summary>
        public static object Call(object target, string name, params object[] arguments) =>
            TypeOf(target).GetMethod(name, Any).Invoke(target is Type ? null : target, arguments);
    }
}
