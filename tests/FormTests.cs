using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UHFReader28VBDemo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives Form1 as a user does, against the reader stand-in in stubs/.
public class FormTests : IDisposable
{
    private readonly Form1 form = new Form1();
    private readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 20 };
    private readonly List<string> messages = new List<string>();
    private readonly string tagFile = Path.GetTempFileName();

    public FormTests()
    {
        // A message box is a modal form under Mono: note its text and close it.
        closer.Tick += (sender, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
            {
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        closer.Start();
        Environment.SetEnvironmentVariable("READER_TAGS", tagFile);
        form.Show();
    }

    public void Dispose()
    {
        closer.Dispose();
        form.Close();
        File.Delete(tagFile);
    }

    private T Get<T>(string name) where T : Control
    {
        return (T)form.Controls.Find(name, true).Single();
    }

    private string[] Items(string name)
    {
        ListControl list = Get<ListControl>(name);
        IList items = list is ComboBox combo ? (IList)combo.Items : ((ListBox)list).Items;
        return items.Cast<string>().ToArray();
    }

    private void Click(string name)
    {
        Get<Button>(name).PerformClick();
    }

    // Pumps the message loop, so that the polling timer ticks, until done or the time is up.
    private bool PumpUntil(Func<bool> done, int milliseconds = 3000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return done();
    }

    private void Open(string com, string address = "FF")
    {
        Get<ComboBox>("ComboBox_COM").SelectedItem = com;
        Get<TextBox>("Edit_CmdComAddr").Text = address;
        Click("OpenPort");
    }

    [Fact]
    public void StartShowsPortsBaudRatesAndModeWithCommandsDisabled()
    {
        ComboBox com = Get<ComboBox>("ComboBox_COM");
        Assert.Equal(new[] { " AUTO" }.Concat(Enumerable.Range(1, 12).Select(i => " COM" + i)), Items("ComboBox_COM"));
        Assert.Equal(0, com.SelectedIndex);
        Assert.Equal(new[] { "9600bps", "19200bps", "38400bps", "57600bps", "115200bps" }, Items("ComboBox_baud2"));
        Assert.Equal("57600bps", Get<ComboBox>("ComboBox_baud2").SelectedItem);
        Assert.Equal("Answer Mode", Get<ComboBox>("ComboBox1").SelectedItem);
        Assert.All(new[] { "Button1", "Button3", "Button2" }, b => Assert.False(Get<Button>(b).Enabled));
    }

    [Fact]
    public void ChosenPortOffersOnlyAutoBaud()
    {
        ComboBox com = Get<ComboBox>("ComboBox_COM");
        com.SelectedItem = " COM3";
        Assert.Equal(new[] { "Auto" }, Items("ComboBox_baud2"));
        com.SelectedIndex = 0;
        Assert.Equal(5, Items("ComboBox_baud2").Length);
        Assert.Equal("57600bps", Get<ComboBox>("ComboBox_baud2").SelectedItem);
    }

    [Fact]
    public void OpenPortListsAndSelectsEachOpenedPort()
    {
        ComboBox opened = Get<ComboBox>("ComboBox_AlreadyOpenCOM");
        Open(" AUTO");
        Assert.Equal(new[] { "COM1" }, Items("ComboBox_AlreadyOpenCOM"));
        Assert.Equal("COM1", opened.SelectedItem);
        Assert.All(new[] { "Button1", "Button3", "Button2" }, b => Assert.True(Get<Button>(b).Enabled));

        Open(" AUTO", "");
        Assert.Equal("FF", Get<TextBox>("Edit_CmdComAddr").Text);
        Open(" AUTO", "05");
        Assert.Equal("Serial Communication Error or Occupied", messages.Last());
        Assert.Equal(new[] { "COM1", "COM2" }, Items("ComboBox_AlreadyOpenCOM"));

        Open(" COM5");
        Open(" COM5");
        Assert.Equal("COM Opened", messages.Last());
        Assert.Equal(new[] { "COM1", "COM2", "COM5" }, Items("ComboBox_AlreadyOpenCOM"));

        opened.SelectedIndex = 0;
        Open(" AUTO");
        Assert.Equal("COM3", opened.SelectedItem);
    }

    [Fact]
    public void QueryInAnswerModeListsTheTagsUntilStopped()
    {
        Open(" AUTO");
        Click("Button3");
        Assert.False(PumpUntil(() => Items("ListBox1").Length > 0, 300));

        File.WriteAllLines(tagFile, new[] { "E20000001122334455667788", "", "300833B2DDD9" });
        Assert.True(PumpUntil(() => Items("ListBox1").Length >= 2));
        Assert.Contains("E20000001122334455667788", Items("ListBox1"));
        Assert.Contains("300833B2DDD9", Items("ListBox1"));

        Click("Button3");
        Assert.Equal("Query", Get<Button>("Button3").Text);
        int count = Items("ListBox1").Length;
        PumpUntil(() => false, 200);
        Assert.Equal(count, Items("ListBox1").Length);
    }

    [Fact]
    public void SetAutoRunningModeThenQueryListsActiveModeRecords()
    {
        File.WriteAllLines(tagFile, new[] { "E200AB", "3008" });
        Open(" AUTO");
        ComboBox mode = Get<ComboBox>("ComboBox1");
        mode.SelectedItem = "Auto_Running Mode";
        Click("Button1");
        Assert.Equal("Set work mode successed!", messages.Last());

        mode.SelectedIndex = 0;
        Click("Button3");
        Assert.Equal("Auto_Running Mode", mode.SelectedItem);
        Assert.True(PumpUntil(() => Items("ListBox1").Length > 0));
        Assert.Equal("03 E2 00 AB 02 30 08 ", Items("ListBox1")[0]);
    }

    [Fact]
    public void ClearEmptiesTheList()
    {
        File.WriteAllLines(tagFile, new[] { "E200AB" });
        Open(" AUTO");
        Click("Button3");
        Assert.True(PumpUntil(() => Items("ListBox1").Length > 0));
        Click("Button3");
        Click("Button2");
        Assert.Empty(Items("ListBox1"));
    }

    [Fact]
    public void ClosePortClosesTheSelectedPortAndKeepsTheOther()
    {
        Click("ClosePort");
        Assert.Equal("Please Choose COM Port to close", messages.Last());
        Assert.False(Get<Button>("Button3").Enabled);

        File.WriteAllLines(tagFile, new[] { "E200AB" });
        Open(" AUTO");
        Open(" AUTO");
        Click("ClosePort");
        Assert.Equal(new[] { "COM1" }, Items("ComboBox_AlreadyOpenCOM"));
        Assert.Equal("COM1", Get<ComboBox>("ComboBox_AlreadyOpenCOM").SelectedItem);

        Click("Button3");
        Assert.True(PumpUntil(() => Items("ListBox1").Contains("E200AB")));
    }

    [Fact]
    public void ClosingTheWindowClosesThePorts()
    {
        Open(" AUTO");
        form.Close();
        using (FormTests next = new FormTests())
        {
            next.Open(" AUTO");
            Assert.Equal(new[] { "COM1" }, next.Items("ComboBox_AlreadyOpenCOM"));
        }
    }
}
