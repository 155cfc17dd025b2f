/*
 * Runs the whole program through MyApplication.Main with station 15 while a timer inspects and
 * closes each form it opens, then checks the window shown, whether the database file is held, and,
 * when the file is missing, that startup ends without the display.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Airport_Hotel_Display;
using Airport_Hotel_Display.My;
using Xunit;

// Both tests use the one database file, General's fields and the one MyApplication
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    private static readonly string dbFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Jalnonia", "airporthotel1.0.mdb");

    // Runs the program as Main does while a timer closes each form it opens, as a user would
    private static List<string> runClosingForms(string station, Action<Form> look)
    {
        List<string> seen = new List<string>();
        Timer timer = new Timer();
        timer.Interval = 500;
        timer.Tick += (sender, e) =>
        {
            // A tick can come before the first form opens; it then waits for the next one.
            if (Application.OpenForms.Count == 0) return;
            Form form = Application.OpenForms[0];
            seen.Add(form.GetType().Name);
            look(form);
            // Closing the main form ends the run, so Main returns.
            form.Close();
        };
        timer.Start();
        // Main blocks in the message loop, which is what lets the timer tick on this thread.
        MyApplication.Main(new string[] { station });
        timer.Dispose();
        return seen;
    }

    private static bool dbFileHeld()
    {
        try
        {
            // FileShare.None fails with IOException while any other handle is open.
            File.Open(dbFile, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
            return false;
        }
        catch (IOException)
        {
            return true;
        }
    }

    [Fact]
    public void StartShowsStationThenClosesDatabaseAndSavesSettings()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(dbFile));
        File.WriteAllText(dbFile, "");
        bool saved = false;
        // The first use of the settings hooks AutoSaveSettings onto Shutdown
        MySettingsProperty.Settings.SettingsSaving += (sender, e) => saved = true;
        string caption = null, shown = null;
        bool heldWhileShown = false;

        List<string> seen = runClosingForms("15", form =>
        {
            caption = form.Text;
            shown = form.Controls[0].Text;
            // Checked while the form is up.
            heldWhileShown = dbFileHeld();
        });

        Assert.Equal(new[] { "DisplayForm" }, seen);
        Assert.Equal("Helensvale", caption);
        Assert.Equal("Helensvale", shown);
        Assert.True(heldWhileShown);
        // After Main returns, the Shutdown handler has closed the connection.
        Assert.False(dbFileHeld());
        Assert.True(saved);
    }

    [Fact]
    public void StartWithoutDatabaseShowsMessageAndNoWindow()
    {
        File.Delete(dbFile);

        List<string> seen = runClosingForms("15", form => { });

        Assert.Single(seen);
        // The one form seen is the failure message.
        Assert.NotEqual("DisplayForm", seen[0]);
    }
}
