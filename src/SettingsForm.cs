/*
 * A Windows Forms dialog with three labelled text boxes, OK and Cancel buttons, a table layout and
 * a button panel. Every method apart from the constructor forwards to InvokerProvider.aqo(),
 * passing an identifying string and an argument array that starts with this form, followed by the
 * event sender and arguments for handlers. The constructor calls InitializeComponent before
 * anything else, and validation and key handling return their result through the bft call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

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
        // The event overload passes sender and arguments along with the form; the parameterless
        // overload further down passes only the form.
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "L),c0NK'![", new object[] { this, sender, e });
    }

    private void HandleFormClosed(object sender, FormClosedEventArgs e)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "gb\"MHNK'![", new object[] { this, sender, e });
    }

    private void HandleLoad()
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "$jDWONK'![", new object[] { this });
    }

    private void HandleOkClick(object sender, EventArgs e)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "I1_I\"NK'![", new object[] { this, sender, e });
    }

    private void HandleCancelClick(object sender, EventArgs e)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ":_8VINK'![", new object[] { this, sender, e });
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        // Message is a struct passed by ref, so it is boxed into this array and the invoked code
        // can only change the copy held in args.
        object[] args = new object[] { this, msg, keyData };
        try
        {
            // The result is unboxed to bool; returning true tells Windows Forms the key was
            // handled and stops further processing of it.
            return (bool)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "2(afKNK'![", args);
        }
        finally
        {
            // Copies the possibly changed message back into the caller's ref parameter, and
            // because it sits in finally this happens even if the call throws.
            msg = (Message)args[1];
        }
    }

    private void HandleFirstTextChanged(object sender, EventArgs e)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "T+d3FNK'![", new object[] { this, sender, e });
    }

    private void HandleSecondTextChanged(object sender, EventArgs e)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ".MIf&NK'![", new object[] { this, sender, e });
    }

    private void HandleThirdTextChanged(object sender, EventArgs e)
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "d1VG\"NK'![", new object[] { this, sender, e });
    }

    private bool ValidateInput()
    {
        // The result is unboxed, so a null result throws NullReferenceException and a non-bool
        // result throws InvalidCastException.
        return (bool)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "cRY!9NK'![", new object[] { this });
    }

    protected override void Dispose(bool disposing)
    {
        // The disposing flag is passed through so the invoked code can tell an explicit Dispose
        // from finalization.
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "E$UF(NK'![", new object[] { this, disposing });
    }

    private void HandleOkClick()
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), ">R$1KNK'![", new object[] { this });
    }

    /// <summary>
    /// Called by the constructor as its only step, before any handler can run.
    /// </summary>
    private void InitializeComponent()
    {
        InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Pm*/.NK'![", new object[] { this });
    }
}
