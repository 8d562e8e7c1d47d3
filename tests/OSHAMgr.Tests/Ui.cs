using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using OSHAMgr.ShareLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OSHAMgr.Tests
{
    /// <summary>
    /// Runs a test's body in a Mono process of its own, started from this folder, so that
    /// Application.StartupPath holds the program's Data and Hint folders as when OSHAMgr.exe runs,
    /// and every start begins with fresh statics. The steps of one test share a data folder.
    /// </summary>
    public static class Ui
    {
        private static string[] childArgs;

        public static int Main(string[] args)
        {
            childArgs = args;
            Type type = typeof(Ui).Assembly.GetType(args[0]);
            try
            {
                type.GetMethod(args[1]).Invoke(Activator.CreateInstance(type), null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
                return 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InProcesses(params Action[] runs)
        {
            if (childArgs != null)
            {
                runs[int.Parse(childArgs[2])]();
                return;
            }
            MethodBase test = new StackFrame(1).GetMethod();
            string data = Path.Combine(Path.GetTempPath(), "osha-tests", test.Name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            for (int i = 0; i < runs.Length; i++)
            {
                ProcessStartInfo info = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2} {3}", new Uri(typeof(Ui).Assembly.CodeBase).LocalPath, test.DeclaringType.FullName, test.Name, i));
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.EnvironmentVariables["XDG_DATA_HOME"] = data;
                using (Process process = Process.Start(info))
                {
                    Task<string> output = process.StandardOutput.ReadToEndAsync();
                    if (!process.WaitForExit(120000))
                        process.Kill();
                    process.WaitForExit();
                    Assert.True(process.ExitCode == 0, "run " + i + " failed:\n" + output.Result);
                }
            }
        }

        public static string DataFile
        {
            get { return Util.getOSHAPath() + "\\Data\\" + ConstantValue.cDataSourceName; }
        }

        public static DataSet ReadData()
        {
            return new XmlToDataSet().Load(DataFile);
        }

        /// <summary>
        /// Writes the data file from the program's template with changes, before a start.
        /// </summary>
        public static void WriteData(Action<DataSet> change)
        {
            DataSet data = new DataSet();
            data.ReadXml(Application.StartupPath + "\\Data\\OSHA_Data.xml");
            change(data);
            Directory.CreateDirectory(Util.getOSHAPath() + "\\Data");
            new XmlToDataSet().SaveXml(data, DataFile);
        }

        /// <summary>
        /// A demo under way that ends in the given number of days, with the disclaimer agreed to.
        /// </summary>
        public static void WriteDemo(int daysLeft, Action<DataSet> change = null)
        {
            WriteData(data =>
            {
                DataRow license = data.Tables["memLicense"].Rows[0];
                license["DemoMode"] = true;
                license["ValidLicense"] = false;
                license["DemoStart"] = DateTime.Today.AddDays(daysLeft - 30);
                license["DemoEnd"] = DateTime.Today.AddDays(daysLeft);
                data.Tables["memEstablishment"].Rows[0]["ShowDisclaimer"] = false;
                if (change != null)
                    change(data);
            });
        }

        /// <summary>
        /// Starts the program as Program.Main does and performs each step when its window is the
        /// top one. Fails when a step fails, when a step is not reached in time, or when the
        /// program is still running after the last step.
        /// </summary>
        public static void Start(params Step[] steps)
        {
            Run(() => typeof(frmMain).Assembly.EntryPoint.Invoke(null, null), steps);
        }

        /// <summary>
        /// Runs body on this thread while a timer performs the steps on the windows it opens.
        /// </summary>
        public static void Run(Action body, params Step[] steps)
        {
            int next = 0;
            Exception failure = null;
            Stopwatch sinceStep = Stopwatch.StartNew();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form top = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Visible && form.IsHandleCreated)
                        top = form;
                }
                if (failure == null && sinceStep.Elapsed.TotalSeconds > 30)
                {
                    failure = new TimeoutException(next < steps.Length
                        ? "step " + next + " (" + steps[next].Name + ") not reached; top window: " + (top == null ? "none" : top.GetType().Name + " " + top.Text)
                        : "the program did not end after the last step");
                    Application.Exit();
                }
                if (failure != null && sinceStep.Elapsed.TotalSeconds > 40)
                {
                    // The program did not end on Application.Exit either.
                    Console.WriteLine(failure);
                    Environment.Exit(1);
                }
                if (failure != null || next >= steps.Length || top == null || !steps[next].Matches(top))
                    return;
                Step step = steps[next++];
                sinceStep.Restart();
                // Run outside the tick, so that a dialog the step opens lets the timer go on.
                top.BeginInvoke(new MethodInvoker(delegate
                {
                    try
                    {
                        step.Act(top);
                    }
                    catch (Exception e)
                    {
                        failure = e;
                        Application.Exit();
                    }
                }));
            };
            timer.Start();
            body();
            timer.Stop();
            if (failure != null)
                throw new Exception("step failed", failure);
            Assert.True(next == steps.Length, "ended before step " + next + " (" + (next < steps.Length ? steps[next].Name : "") + ")");
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length == 1, name + " not found");
            return (T)found[0];
        }

        public static void Click(Control root, string name)
        {
            Get<Button>(root, name).PerformClick();
        }

        public static void Menu(frmMain main, string top, string item)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)main.MainMenuStrip.Items[top];
            menu.DropDownItems[item].PerformClick();
        }

        /// <summary>
        /// Raises a protected event method, such as OnLeave, as the control itself would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            MethodInfo raise = null;
            for (Type type = control.GetType(); raise == null; type = type.BaseType)
                raise = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            raise.Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Types text at the caret, as keys do.
        /// </summary>
        public static void Type(TextBox box, string text)
        {
            foreach (char c in text)
                box.SelectedText = c.ToString();
        }

        // The steps of the start that most tests share.
        public static readonly Step Demo = Step.For<frmProductKey>("DEMO", key =>
        {
            Get<TextBox>(key, "edtProductKey").Text = "DEMO";
            Click(key, "btnOK");
        });
        public static readonly Step ContinueDemo = Step.For<frmProductKey>("Continue In Demo", key => Click(key, "btnDemo"));
        public static readonly Step Agree = Step.For<frmDisclaimer>("I Agree", disclaimer => Click(disclaimer, "btnAgree"));
        public static readonly Step Exit = Step.For<frmMain>("File > Exit", main => Menu(main, "mnuFile", "mnuExit"));
    }

    public class Step
    {
        public string Name;
        public Func<Form, bool> Matches;
        public Action<Form> Act;

        /// <summary>
        /// A dialog of type T, or the main window, on top. The main window counts only once the
        /// dialog opened before has returned from ShowDialog: a dialog's modal loop can still tick
        /// after the dialog is gone, and a quit posted from there would end that loop, not the
        /// program's. This also holds it back until its start has run, as the start's dialogs and
        /// message boxes all run in ShowDialog.
        /// </summary>
        public static Step For<T>(string name, Action<T> act) where T : Form
        {
            Step step = new Step();
            step.Name = name;
            step.Matches = form => form.GetType() == typeof(T) && (form.Modal || form is frmMain && !InDialogLoop());
            step.Act = form => act((T)form);
            return step;
        }

        private static bool InDialogLoop()
        {
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                if (frame.GetMethod().DeclaringType == typeof(Form) && frame.GetMethod().Name == "ShowDialog")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A message box on top: check gets its text, and answer closes it.
        /// </summary>
        public static Step Message(Action<string> check, DialogResult answer = DialogResult.OK)
        {
            Step step = new Step();
            step.Name = "message box";
            step.Matches = form => form.GetType().Name == "MessageBoxForm";
            step.Act = form =>
            {
                check((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                form.DialogResult = answer;
            };
            return step;
        }
    }
}
