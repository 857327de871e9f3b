using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LantaTor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LantaTor.Tests;

/// <summary>
/// Drives the forms on one UI thread, against a temporary copy of the shipped lists.
/// </summary>
internal static class Ui
{
    private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

    private static int depth;

    internal static readonly string ConfigHome = Path.Combine(Path.GetTempPath(), "LantaTorTests" + Guid.NewGuid().ToString("N"));

    internal static string ListFolder => Path.Combine(ConfigHome, "LantaTor");

    static Ui()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
        var thread = new Thread(() => { foreach (var action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }

    /// <summary>Runs the test body on the UI thread and rethrows what it threw.</summary>
    internal static void Run(Action body)
    {
        Exception failure = null;
        using var done = new ManualResetEventSlim();
        work.Add(() =>
        {
            try { body(); }
            catch (Exception ex) { failure = ex; }
            finally
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                done.Set();
            }
        });
        done.Wait();
        if (failure is not null) throw new Exception(failure.Message, failure);
    }

    /// <summary>Puts a fresh copy of src/Data where the program reads its lists.</summary>
    internal static void ResetLists()
    {
        Directory.CreateDirectory(ListFolder);
        foreach (var file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data")))
            File.Copy(file, Path.Combine(ListFolder, Path.GetFileName(file)), true);
    }

    /// <summary>Opens the main window as the start does, on fresh lists; no box may show.</summary>
    internal static frmMain OpenMain()
    {
        ResetLists();
        frmMain main = null;
        Assert.Empty(WithModals(() => { main = new frmMain(); main.Show(); Application.DoEvents(); }));
        return main;
    }

    internal static T Find<T>(Control parent, string name) where T : Control =>
        (T)parent.Controls.Find(name, true).Single();

    /// <summary>An item of one of the main window's menus.</summary>
    internal static ToolStripItem MenuItem(Form main, string name) =>
        Find<MenuStrip>(main, "MenuStrip1").Items.OfType<ToolStripMenuItem>().SelectMany(menu => menu.DropDownItems.Find(name, false)).Single();

    internal static string Text(Control parent, string name) => Find<Control>(parent, name).Text;

    internal static void Type(Control parent, string name, string text) => Find<Control>(parent, name).Text = text;

    internal static void Pick(Control parent, string name, int index) => Find<ComboBox>(parent, name).SelectedIndex = index;

    internal static List<string> Click(Control parent, string name, Action<Form> onModal = null) =>
        WithModals(() => Find<Button>(parent, name).PerformClick(), onModal);

    /// <summary>
    /// Runs the action; each modal form that opens meanwhile is handed to onModal, then closed.
    /// Returns each one's title, or for a message box its text.
    /// </summary>
    internal static List<string> WithModals(Action action, Action<Form> onModal = null)
    {
        var seen = new List<string>();
        Exception failure = null;
        int level = ++depth;
        var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            if (level != depth) return; // an inner call is waiting for its own forms
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !handled.Contains(f)).ToList())
            {
                handled.Add(f);
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f);
                seen.Add(text is null ? f.Text : text.ToString());
                try
                {
                    if (text is null && onModal is not null) seen.AddRange(WithModals(() => onModal(f)));
                }
                catch (Exception ex) { failure ??= ex; }
                f.Close();
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Stop(); timer.Dispose(); depth--; }
        if (failure is not null) throw new Exception(failure.Message, failure);
        return seen;
    }
}
