using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as StartUpForm joins it, on a fresh temporary data folder, and registers a patient
/// through registForm.
/// </summary>
public static class TestApp
{
    static MainForm last;

    static TestApp()
    {
        // As StartUpForm.Main does: Mono has no user32, so MainForm_Load's calls throw.
        System.Windows.Forms.Application.ThreadException += (s, e) => { };
    }

    public static string Root { get; private set; }

    /// <summary>The program up to the registration screen (Form_Show(false, "")).</summary>
    public static MainForm StartUnregistered()
    {
        if (last != null) { last.Dispose(); }
        Root = Path.Combine(Path.GetTempPath(), "kanjin-" + Guid.NewGuid().ToString("N"));
        new StartUpForm();
        StartUpForm.Path_Set(Root);
        last = new MainForm();
        StartUpForm.Data_Install(last);
        StartUpForm.UserInfo_Load();
        last.Form_Show(false, "");
        return last;
    }

    /// <summary>The program after a patient is registered: MainForm shows 食事記録.</summary>
    public static MainForm Start()
    {
        MainForm mf = StartUnregistered();
        Register("山田", "1800", "50", "30", "6", "2000", "800");
        return mf;
    }

    /// <summary>A field of the program's own, private ones included.</summary>
    public static object Get(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    /// <summary>Runs act and closes the modal message box it shows, if any; true when it showed one.</summary>
    public static bool ClosesMessage(Action act)
    {
        bool shown = false;
        using (Timer t = new Timer { Interval = 200 })
        {
            t.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box.Modal) { shown = true; box.Close(); return; }
                }
            };
            t.Start();
            act();
        }
        return shown;
    }

    public static void Register(string name, string kcal, string prot, string aniProt, string salt, string k, string p)
    {
        registForm rf = registForm._InsRegist;
        rf.txt_UserName.Text = name;
        rf.txt_Instruction1.Text = kcal;
        rf.txt_tanpaku1.Text = prot;
        rf.txt_tanpaku2.Text = aniProt;
        rf.txt_Instruction3.Text = salt;
        rf.txt_Instruction4.Text = k;
        rf.txt_Instruction5.Text = p;
        rf.btn_Regist.PerformClick();
    }
}
