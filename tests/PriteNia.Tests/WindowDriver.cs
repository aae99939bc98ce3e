using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PriteNia;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PriteNia.Tests
{
	/// <summary>
	/// Opens the real main window (its Load reads NN_config.txt from the working folder) and
	/// answers the dialogs it opens: a message box is closed with Answer and its text kept in
	/// Messages; a file dialog gets NextFile (or is cancelled when that is null).
	/// </summary>
	internal sealed class WindowDriver : IDisposable
	{
		public readonly PriteNia2008.PriteNia Form;
		public readonly List<string> Messages = new List<string>();
		public DialogResult Answer = DialogResult.OK;
		public string NextFile;
		private readonly Timer timer = new Timer { Interval = 30 };

		public WindowDriver()
		{
			timer.Tick += AnswerDialogs;
			timer.Start();
			Form = new PriteNia2008.PriteNia();
			Form.Show();
			Application.DoEvents();
		}

		public TaldaRo MLP { get { return Get<TaldaRo>("MLP"); } }

		public T Get<T>(string field)
		{
			return (T)typeof(PriteNia2008.PriteNia).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
		}

		/// <summary>Shows the control's tab, as a user would, and clicks the button.</summary>
		public void Click(string button)
		{
			Button b = Get<Button>(button);
			for (Control c = b.Parent; c != null; c = c.Parent)
				if (c is TabPage) Get<TabControl>("tabControl").SelectedTab = (TabPage)c;
			Application.DoEvents();
			b.PerformClick();
			Application.DoEvents();
		}

		/// <summary>Loads a data file through Browse From Text File with the given counts.</summary>
		public void Load(string file, int sets, int inputs, int outputs)
		{
			Get<TextBox>("txtNumberOfTrainingSets").Text = sets.ToString();
			Get<TextBox>("txtNumberOfInputs").Text = inputs.ToString();
			Get<TextBox>("txtNumberOfOutputs").Text = outputs.ToString();
			NextFile = file;
			Click("btnBrowseTEXT");
		}

		private void AnswerDialogs(object sender, EventArgs e)
		{
			foreach (Form f in new ArrayList(Application.OpenForms))
			{
				if (f.GetType().Name == "MessageBoxForm")
				{
					Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
					f.DialogResult = Answer;
					f.Close();
				}
				else if (f.GetType().Name == "DialogForm")
				{
					foreach (Control c in f.Controls)
						if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown && NextFile != null)
							c.Text = NextFile;
					foreach (Control c in f.Controls)
						if (c is Button && (NextFile == null ? c.Text == "Cancel" : c.Text == "Open" || c.Text == "Save"))
							((Button)c).PerformClick();
					NextFile = null;
				}
			}
		}

		public void Dispose()
		{
			timer.Stop();
			Form.Close();
			Form.Dispose();
		}

		/// <summary>A file in a new temporary folder, optionally with the given lines.</summary>
		public static string TempFile(string name, params string[] lines)
		{
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			if (lines.Length > 0) File.WriteAllLines(path, lines);
			return path;
		}
	}
}
