namespace PriteNia
{
	/// <summary>
	/// A set of rows: fInputs[row, input], fOutputs[row, output] and one label per row.
	/// </summary>
	public struct MlpTrainingSet
	{
		public double[,] fInputs;
		public double[,] fOutputs;
		public string[] strInputName;
		public string[] strOutputName;
		public string[] strLabel;
		public int nDataSet;
		public int nInputs;
		public int nOutputs;
	}

	/// <summary>
	/// How SplitData divides the data: at row iMiddle, or iRandomPercent percent picked at random.
	/// </summary>
	public struct DataSplitOption
	{
		public SplitOption SplitOptions;
		public int iMiddle;
		public int iRandomPercent;
	}
}
