namespace Suite.Tests {
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Runs a program's form as its Main does with Application.Run; answers its message boxes
    /// (and keeps their texts) and its file dialogs (with the paths queued in Files, else
    /// Cancel), as a user would. All the forms run,
    /// one after the other, on one UI thread, the process's first, as in a program.
    /// </summary>
    sealed class FormRun : IDisposable {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        static readonly Thread UiThread = StartUiThread();
        readonly ManualResetEventSlim shown = new ManualResetEventSlim();
        readonly ManualResetEventSlim ended = new ManualResetEventSlim();
        readonly List<string> messages = new List<string>();

        static Thread StartUiThread() {
            // WinForms starts on a thread of its own, which keeps what a tool posts to "the
            // application" after the tool has ended (Application.Exit from a worker thread), so
            // that it cannot end the next tool's run.
            var start = new Thread(() => SystemInformation.WorkingArea.ToString());
            start.Start();
            start.Join();
            var thread = new Thread(() => {
                foreach (var action in Work.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        public FormRun(Func<Form> create) {
            Work.Add(() => {
                var answering = new System.Windows.Forms.Timer { Interval = 100 };
                try {
                    Form = create();
                    answering.Tick += (s, e) => AnswerDialogs();
                    answering.Start();
                    Form.Shown += (s, e) => shown.Set();
                    if (Form.Visible) // shown already, as a plug-in shows its form
                        shown.Set();
                    Application.Run(Form);
                }
                finally {
                    answering.Dispose();
                    ended.Set();
                }
            });
            Assert.True(WaitHandle.WaitAny(new[] { shown.WaitHandle, ended.WaitHandle }, 30000) != WaitHandle.WaitTimeout, "the form neither showed nor ended");
        }

        public Form Form { get; private set; }

        /// <summary>How message boxes are answered.</summary>
        public DialogResult Answer { get; set; } = DialogResult.Yes;

        /// <summary>The paths the next file dialogs are answered with, one each.</summary>
        public readonly ConcurrentQueue<string> Files = new ConcurrentQueue<string>();

        public string[] Messages {
            get {
                lock (messages)
                    return messages.ToArray();
            }
        }

        public T Do<T>(Func<T> action) => (T)Form.Invoke(action);

        public void Do(Action action) => Form.Invoke(action);

        /// <summary>Waits, letting the form work, until the condition holds.</summary>
        public static void Until(Func<bool> condition, string what, int seconds = 60) {
            for (var end = DateTime.Now.AddSeconds(seconds); !condition(); Thread.Sleep(100))
                Assert.True(DateTime.Now < end, "timed out waiting: " + what);
        }

        public bool Ended => ended.IsSet;

        void AnswerDialogs() {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) {
                if (open.GetType().Name == "MessageBoxForm") {
                    open.DialogResult = Answer;
                    // Mono ticks its timers while it waits for a message, so the box's loop would end
                    // only at the next message, which may be the test's next step (a Close, say,
                    // that then runs inside the box's loop and leaves the program's loop running).
                    // A posted no-op, queued before the text is kept, ends the loop first.
                    open.BeginInvoke(new Action(() => { }));
                    lock (messages)
                        messages.Add((string)Private.Get(open, "msgbox_text"));
                }
                else if (open.GetType().Name == "DialogForm" && open.Visible) {
                    if (Files.TryDequeue(out string path)) {
                        object dialog = Private.Get(open, "owner");
                        ((ComboBox)Private.Get(dialog, "fileNameComboBox")).Text = path;
                        ((Button)Private.Get(dialog, "openSaveButton")).PerformClick();
                    }
                    else
                        open.DialogResult = DialogResult.Cancel;
                }
            }
        }

        public void Dispose() {
            if (!Ended)
                Form.Invoke(new Action(Form.Close));
            Assert.True(ended.Wait(30000), "the form did not close");
            // As when a program's process ends: no form of this run stays open into the next
            // (a form that ends itself while it loads can stay in OpenForms).
            var cleared = new ManualResetEventSlim();
            Work.Add(() => {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    open.Dispose();
                cleared.Set();
            });
            Assert.True(cleared.Wait(30000), "the forms were not cleared");
        }
    }
}
