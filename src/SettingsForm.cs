using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Settings dialog whose handlers all forward to the interpreter, passing the form first, then the
/// event arguments.
/// </summary>
public sealed class SettingsForm : Form
{
    private ISerialChannel serialChannel;
    private string channelName;
    private IContainer components;
    private Panel buttonPanel;
    private Button okButton;
    private Button cancelButton;
    private TableLayoutPanel tableLayoutPanel;
    private Label label1;
    private Label label2;
    private Label label3;
    private TextBox textBox1;
    private TextBox textBox2;
    private TextBox textBox3;

    public SettingsForm()
    {
        this.InitializeComponent();
    }

    private void HandleLoad(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "L),c0NK'![", args);
    }

    /// <summary>
    /// Overloaded on FormClosedEventArgs, so the same name serves both the load and the closed
    /// event.
    /// </summary>
    private void HandleLoad(object sender, FormClosedEventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "gb\"MHNK'![", args);
    }

    private void HandleLoad()
    {
        object[] args = new object[1];
        args[0] = this;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "$jDWONK'![", args);
    }

    private void HandleOkClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "I1_I\"NK'![", args);
    }

    private void HandleCancelClick(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, ":_8VINK'![", args);
    }

    /// <summary>
    /// Message is a struct, so the routine can only change it through args[1]; the finally block
    /// copies it back to the caller even if the call throws.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = msg;
        args[2] = keyData;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        try
        {
            // The result is cast to bool, so the routine must return a boxed bool, or this throws.
            return (bool)invoker.bft(stream, "2(afKNK'![", args);
        }
        finally
        {
            msg = (Message)args[1];
        }
    }

    /// <summary>
    /// The three text-changed handlers each go to their own routine, one per field.
    /// </summary>
    private void HandleFirstTextChanged(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "T+d3FNK'![", args);
    }

    private void HandleSecondTextChanged(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, ".MIf&NK'![", args);
    }

    private void HandleThirdTextChanged(object sender, EventArgs e)
    {
        object[] args = new object[3];
        args[0] = this;
        args[1] = sender;
        args[2] = e;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "d1VG\"NK'![", args);
    }

    /// <summary>
    /// Uses the same call path as ProcessCmdKey and, like it, expects a boxed bool.
    /// </summary>
    private bool ValidateInput()
    {
        object[] args = new object[1];
        args[0] = this;
        bool result = (bool)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "cRY!9NK'![", args);
        return result;
    }

    /// <summary>
    /// Disposal, including releasing the components container and base cleanup, is up to the
    /// routine; this override does not call base.Dispose itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        object[] args = new object[2];
        args[0] = this;
        args[1] = disposing;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "E$UF(NK'![", args);
    }

    private void HandleOkClick()
    {
        object[] args = new object[1];
        args[0] = this;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, ">R$1KNK'![", args);
    }

    /// <summary>
    /// Control creation and event wiring happen inside the routine, so the controls declared above
    /// are null until the constructor finishes.
    /// </summary>
    private void InitializeComponent()
    {
        object[] args = new object[1];
        args[0] = this;
        Invoker invoker = InvokerProvider.aqo();
        Stream stream = InvokerProvider.aqp();
        invoker.bwp(stream, "Pm*/.NK'![", args);
    }
}
