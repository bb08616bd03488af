using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace AddSongForAndroid.Tests
{
    /// <summary>
    /// Runs frmMain as Program.Main does (Application.Run on an STA thread), performs a test's steps once
    /// the window is shown, and answers the modal dialogs that the form opens, as a user would.
    /// </summary>
    public sealed class FormDriver
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "addsong-test-" + Guid.NewGuid().ToString("N"));
        /// <summary>Text of every message box, in the order they came.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answer to a Yes/No message box.</summary>
        public DialogResult YesNoAnswer = DialogResult.No;
        /// <summary>The file that the next open-file dialog chooses.</summary>
        public string FileToOpen;
        public frmMain Form;

        public FormDriver()
        {
            Directory.CreateDirectory(Folder);
        }

        public static FormDriver Run(Action<FormDriver> steps, FormDriver driver = null)
        {
            driver = driver ?? new FormDriver();
            Exception failure = null;
            // Mono's open-file dialog opens in the folder it showed last, kept in ~/.mono/mwf_config. A folder that
            // is gone makes it refuse every file and one with pictures can hang it as it closes, so it opens here.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue")
                .Invoke(null, new object[] { "FileDialog", "LastFolder", driver.Folder });
            Thread ui = new Thread(() =>
            {
                driver.Form = new frmMain();
                System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
                answerer.Tick += (s, e) => driver.AnswerDialogs();
                answerer.Start();
                driver.Form.Shown += (s, e) =>
                {
                    try { steps(driver); }
                    catch (Exception ex) { failure = ex; }
                    driver.Form.Close();
                };
                Application.Run(driver.Form);
                answerer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
            return driver;
        }

        void AnswerDialogs()
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(open, "msgbox_text"));
                    bool yesNo = (MessageBoxButtons)Field(open, "msgbox_buttons") == MessageBoxButtons.YesNo;
                    open.DialogResult = yesNo ? YesNoAnswer : DialogResult.OK;
                }
                else if (open.GetType().Name == "DialogForm")
                {
                    object owner = Field(open, "owner");
                    if (owner is FolderBrowserDialog folders)
                    {
                        folders.SelectedPath = Folder;
                        ((Button)Field(folders, "okButton")).PerformClick();
                    }
                    else
                    {
                        ((ComboBox)Field(owner, "fileNameComboBox")).Text = FileToOpen;
                        ((Button)Field(owner, "openSaveButton")).PerformClick();
                    }
                }
            }
        }

        static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>A control of the form, by its field name.</summary>
        public T Get<T>(string name)
        {
            return (T)Field(Form, name);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }
    }
}
