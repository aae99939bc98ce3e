using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PriteNia.Tests
{
	public class WindowTests
	{
		private static readonly string Example = Path.GetFullPath(Path.Combine(
			AppDomain.CurrentDomain.BaseDirectory, "../../../../../example.csv"));

		[Fact]
		public void StartReadsConfigIntoTheBoxes()
		{
			using (WindowDriver w = new WindowDriver())
			{
				Assert.Empty(w.Messages);
				Assert.Equal("20", w.Get<TextBox>("txtNumberOfTrainingSets").Text);
				Assert.Equal("3", w.Get<TextBox>("txtNumberOfInputs").Text);
				Assert.Equal("1", w.Get<TextBox>("txtNumberOfOutputs").Text);
				Assert.Equal(5, w.Get<TabControl>("tabControl").TabPages.Count);
			}
		}

		[Fact]
		public void LoadSplitAndTrainTheExample()
		{
			using (WindowDriver w = new WindowDriver())
			{
				w.Load(Example, 20, 3, 1);
				Assert.Empty(w.Messages);
				Assert.Equal(" Label: low", w.Get<TextBox>("txtLabel").Text);
				Assert.Equal(3, w.Get<Steema.TeeChart.Styles.Points>("X").Count);

				w.Click("btnSplit");
				w.Get<TextBox>("txtLimitIterations").Text = "50";
				w.Click("btnTraining");
				Assert.Single(w.Messages);
				Assert.Equal(50, w.Get<Steema.TeeChart.Styles.FastLine>("training_line").Count);
				Assert.True(w.Get<Button>("btnSaveError").Enabled);
				Assert.Contains("Taken iterations: 50", w.Get<TextBox>("txtLastInformation").Text);
			}
		}
	}
}
