namespace PriteNia
{
	/// <summary>
	/// Activation functions, in the order of the switches in TaldaRo.dActiveValue. The window
	/// casts a combo box index to this type and the weight file stores it as an integer.
	/// </summary>
	public enum ActivatedFunction
	{
		Linear, Identity, Sigmoid, HyperTanh, Tanh, ArcTan, ArcCotan, ArcSinh, InvertAbs, Scah,
		Sin, Cos, ExpMinusX, ExpX, Cubic, Quadratic, SinXoverX, AtanXoverX, XoverEpx, Gaussian,
		SinGaussian, CosGaussian, LinearGaussian, QuadraticGaussian, CubicGaussian, XsinX, XcosX
	}

	/// <summary>
	/// Normalization methods, in the order of the switch in TaldaRo.fNormalizationData.
	/// </summary>
	public enum NormalizationMethod
	{
		Ln, Log10, Sqrt, ArcTan, ArcSinh, Linear, LinearRescale
	}

	public enum SplitOption
	{
		Middle, Random
	}

	public enum UseTrainingData
	{
		AllData, FirstSplittedDataSets, SecondSplittedDataSets
	}

	/// <summary>
	/// English comes first, so a new network speaks English.
	/// </summary>
	public enum Languages
	{
		English, Japanese, Vietnamese
	}
}
