namespace PriteNia
{
	/// <summary>
	/// Indexes of the weights and neurons whose values are logged every epoch.
	/// </summary>
	public struct LogWeightIndex
	{
		public int iIofWIJlog, iJofWIJlog;
		public int iJofWJKlog, iKofWJKlog;
		public int iInputJlog, iInputKlog;
	}

	/// <summary>
	/// Settings that TaldaRo reads while training and while writing its messages.
	/// </summary>
	public struct MlpTrainingParam
	{
		public ActivatedFunction HiddenActivatedFunction;
		public ActivatedFunction OutputActivatedFunction;
		public double fLearningRate;
		public double fMseRequired;
		public bool bRandomInput;
		public bool bAdaptiveLearning;
		public bool bEnableTesting;
		public Languages Language;
		public LogWeightIndex iLogWeight;
	}
}
