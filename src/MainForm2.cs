/*
 * Windows Forms dialog that edits a set of string settings through two combo boxes, a text box, a
 * numeric field and a grid of text and combo columns. The constructor fills the string fields
 * through LoadDefaults and then builds the controls. RefreshState copies those strings into the
 * controls, runs the row and input checks, rebuilds the title and summary, and enables OK only if
 * isValid comes through every check. Most event handlers and several helpers pass this form and
 * their arguments in an object array, with a key string, to InvokerProvider.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BFDX.Windows.Forms;

public sealed class MainForm2 : Form
{
	private int firstCount = 18;

	private int secondCount = 16;

	private string countSummary = "";

	private string selectionSummary = "";

	private string firstSelectionText;

	private string inputText;

	private string secondSelectionText;

	private string patternText;

	private string selectedValue;

	private string auxiliaryText1;

	private string auxiliaryText2;

	private string auxiliaryText3;

	private string displayPattern;

	private string cellText;

	private string resolvedText;

	private bool isValid;

	private ComboBox firstComboBox;

	private TextBox inputTextBox;

	private ComboBox secondComboBox;

	private string baseTitle = null;

	private string extraTitle = null;

	private System.ComponentModel.IContainer components = null;

	private TableLayoutPanel buttonTableLayoutPanel;

	private Button okButton;

	private Button secondButton;

	private Button thirdButton;

	private Button fourthButton;

	private Button fifthButton;

	private TableLayoutPanel mainTableLayoutPanel;

	private Label firstLabel;

	private Label secondLabel;

	private NumericUpDown valueNumericUpDown;

	private DataGridView dataGridView;

	private Label thirdLabel;

	private TextBox noteTextBox;

	private Button extraButton;

	private SplitContainer splitContainer;

	private TableLayoutPanel gridTableLayoutPanel;

	private DataGridViewTextBoxColumn textColumn1;

	private DataGridViewTextBoxColumn textColumn2;

	private DataGridViewTextBoxColumn textColumn3;

	private DataGridViewTextBoxColumn textColumn4;

	private DataGridViewComboBoxColumn comboColumn1;

	private DataGridViewComboBoxColumn comboColumn2;

	private DataGridViewComboBoxColumn comboColumn3;

	private DataGridViewComboBoxColumn comboColumn4;

	private DataGridViewComboBoxColumn comboColumn5;

	private DataGridViewComboBoxColumn comboColumn6;

	private DataGridViewComboBoxColumn comboColumn7;

	private DataGridViewComboBoxColumn comboColumn8;

	private DataGridViewComboBoxColumn comboColumn9;

	private DataGridViewComboBoxColumn comboColumn10;

	private DataGridViewComboBoxColumn comboColumn11;

	private DataGridViewComboBoxColumn comboColumn12;

	private DataGridViewComboBoxColumn comboColumn13;

	public MainForm2()
	{
		// LoadDefaults runs before InitializeComponent. It takes the eleven string fields by ref
		// and writes back whatever values the call leaves in its array.
		LoadDefaults(ref firstSelectionText, ref inputText, ref secondSelectionText, ref patternText, ref selectedValue, ref auxiliaryText1, ref auxiliaryText2, ref auxiliaryText3, ref displayPattern, ref cellText, ref resolvedText);
		InitializeComponent();
	}

	private void OnCancel(object sender, System.EventArgs e)
	{
		// Cancel is set before Close so that the caller of ShowDialog gets Cancel.
		base.DialogResult = DialogResult.Cancel;
		base.Close();
	}

	private void Accept()
	{
		// DialogResult becomes OK before ApplySettings runs. If ApplySettings throws, Close is
		// skipped and the result stays OK.
		base.DialogResult = DialogResult.OK;
		ApplySettings();
		base.Close();
	}

	private void ApplySettings()
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "3;8JpNK'![", new object[] { this });
	}

	private void RefreshState()
	{
		// Order matters: the string fields fill the controls first, then the row and input checks
		// narrow isValid, and only after that does isValid enable the OK button.
		LoadSelections();
		ValidateRows();
		ValidateInputs();
		UpdateTitle();
		BuildSummary();
		okButton.Enabled = isValid;
	}

	private void LoadSelections()
	{
		// The stored text is one-based, so "1" selects index 0 and "0" gives -1, which clears the
		// selection. A null or non-numeric text throws, and a number past the item count makes
		// SelectedIndex throw.
		firstComboBox.SelectedIndex = int.Parse(firstSelectionText, CultureInfo.InvariantCulture) - 1;
		// ResetText followed by AppendText replaces the contents and leaves the caret at the end.
		inputTextBox.ResetText();
		inputTextBox.AppendText(inputText);
		secondComboBox.SelectedIndex = int.Parse(secondSelectionText, CultureInfo.InvariantCulture) - 1;
		// Each R in the pattern is shown as Ω, so "RRR" becomes "ΩΩΩ"; ToStorageText maps it back.
		displayPattern = patternText.Replace("R", "Ω");
	}

	private void ValidateRows()
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "_&\\StNK'![", new object[] { this });
	}

	private void ValidateInputs()
	{
		// Each &= can only clear isValid and never sets it, so a false left by an earlier step
		// stays false. The numeric value must be strictly positive, so 0 fails.
		isValid &= valueNumericUpDown.Value > 0m;
		isValid &= firstComboBox.SelectedIndex >= 0;
		isValid &= inputTextBox.TextLength > 0;
		isValid &= secondComboBox.SelectedIndex >= 0;
		// Only null is rejected here; an empty string passes.
		isValid &= selectedValue != null;
	}

	private void UpdateTitle()
	{
		// BuildSummary runs before ApplyTitle, which reads countSummary and selectionSummary as
		// they stand at that point.
		BuildSummary();
		ApplyTitle();
	}

	private void BuildSummary()
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "2`d\"\\NK'![", new object[] { this });
	}

	private void OnSecondAction(object sender, System.EventArgs e)
	{
		// Passes this form, the sender and the event arguments to InvokerProvider with this
		// handler's own key string. The other handlers written this way differ only in key and
		// argument types.
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "N/<RUNK'![", new object[] { this, sender, e });
	}

	private void OnThirdAction(object sender, System.EventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "6]$haNK'![", new object[] { this, sender, e });
	}

	private void OnFourthAction(object sender, System.EventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "<eucsNK'![", new object[] { this, sender, e });
	}

	private void OnFifthAction(object sender, System.EventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Fc29@NK'![", new object[] { this, sender, e });
	}

	private void OnSixthAction(object sender, System.EventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "MM7(ONK'![", new object[] { this, sender, e });
	}

	private void OnFormClosed(object sender, FormClosedEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "esqb]NK'![", new object[] { this, sender, e });
	}

	private void OnFirstCellEvent(object sender, DataGridViewCellEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "[@`J?NK'![", new object[] { this, sender, e });
	}

	private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "OJ%VpNK'![", new object[] { this, sender, e });
	}

	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		// Message is a struct passed by ref, so it travels in args[1] and is copied back in
		// finally, even when the call throws. The returned object is cast to bool, so a non-bool
		// result throws InvalidCastException.
		object[] args = new object[] { this, msg, keyData };
		try
		{
			return (bool)InvokerProvider.aqo().bft(InvokerProvider.aqp(), "B=X%`NK'![", args);
		}
		finally
		{
			msg = (Message)args[1];
		}
	}

	private string ToStorageText(string text)
	{
		// Reverses ToDisplayText, but any Ω that was already in the text before display also
		// becomes R.
		return text.Replace("Ω", "R");
	}

	private string ToDisplayText(string text)
	{
		return text.Replace("R", "Ω");
	}

	private string FormatValue(decimal value, string pattern)
	{
		// The pattern sets only the width and the decimal count: a pattern of length n becomes the
		// format "Fn". For example, 1.5 with a three-character pattern uses "F3" and gives
		// "1.500".
		string text = value.ToString(string.Format(CultureInfo.InvariantCulture, "F{0}", pattern.Length), CultureInfo.InvariantCulture);
		// Pads with spaces on the left until the text is at least as long as the pattern; longer
		// text is kept whole.
		while (text.Length < pattern.Length)
		{
			text = " " + text;
		}
		return text;
	}

	private string ToPlainText(string text)
	{
		// Same mapping as ToStorageText: each Ω becomes R.
		return text.Replace("Ω", "R");
	}

	private void AddRows(int count)
	{
		// Adds count new empty rows in one call.
		dataGridView.Rows.Add(count);
	}

	private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
	{
		if (e.Control is ComboBox comboBox)
		{
			// DropDownList lets a grid combo cell take only values from its item list, not typed
			// text.
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
		}
	}

	private void OnSecondCellEvent(object sender, DataGridViewCellEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "nt(l&NK'![", new object[] { this, sender, e });
	}

	private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "D!$b=NK'![", new object[] { this, sender, e });
	}

	private void OnThirdCellEvent(object sender, DataGridViewCellEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Wg/U*NK'![", new object[] { this, sender, e });
	}

	private void OnSeventhAction(object sender, EventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "\"+ZDmNK'![", new object[] { this, sender, e });
	}

	private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "_Z#RVNK'![", new object[] { this, sender, e });
	}

	private void FillColumn(int columnIndex)
	{
		// Writes selectedValue into the given column of every row and overwrites what was there;
		// an index outside the columns throws.
		foreach (DataGridViewRow row in dataGridView.Rows)
		{
			row.Cells[columnIndex].Value = selectedValue;
		}
	}

	private void UpdateRowResult(int rowIndex)
	{
		// Unlike the event handlers, this passes a row index along with this form.
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "i6mXHNK'![", new object[] { this, rowIndex });
	}

	private void UpdateRowDefault(int rowIndex)
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "3UDceNK'![", new object[] { this, rowIndex });
	}

	protected override void Dispose(bool disposing)
	{
		// The designer component container is disposed only on the explicit disposing path.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		// After base disposal, UnsetStyle is called for this form on both the disposing path and
		// the finalizer path.
		base.Dispose(disposing);
		((BFWStyleManager)BFWStandardHelper.GetNewStyleManager()).UnsetStyle(this);
	}

	private void ApplyTitle()
	{
		// A null baseTitle concatenates as empty text. With countSummary "3" and selectionSummary
		// "A", the title is " - 3 : A".
		Text = baseTitle + " - " + countSummary + " : " + selectionSummary;
	}

	private static void LoadDefaults(ref string firstSelection, ref string input, ref string secondSelection, ref string pattern, ref string selected, ref string auxiliary1, ref string auxiliary2, ref string auxiliary3, ref string display, ref string cell, ref string resolved)
	{
		// Values go in and come out through one array whose slots 0 to 10 follow the parameter
		// order. The finally block copies every slot back even if the call throws, and a slot
		// holding a non-string makes its cast throw.
		object[] args = new object[] { firstSelection, input, secondSelection, pattern, selected, auxiliary1, auxiliary2, auxiliary3, display, cell, resolved };
		try
		{
			InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "Qf*pcNK'![", args);
		}
		finally
		{
			firstSelection = (string)args[0];
			input = (string)args[1];
			secondSelection = (string)args[2];
			pattern = (string)args[3];
			selected = (string)args[4];
			auxiliary1 = (string)args[5];
			auxiliary2 = (string)args[6];
			auxiliary3 = (string)args[7];
			display = (string)args[8];
			cell = (string)args[9];
			resolved = (string)args[10];
		}
	}

	/// <summary>
	/// Called once from the constructor, after LoadDefaults has set the string fields.
	/// </summary>
	private void InitializeComponent()
	{
		InvokerProvider.aqo().bwp(InvokerProvider.aqp(), "$0.)-NK'![", new object[] { this });
	}
}
