namespace PriteNia
{
	/// <summary>
	/// Encapsulation class for retrieving data from Training objects
	/// </summary>
	public sealed class GetError
	{
		private double[] arTrainingError;
		private double[] arTestingError ;
		private double[] arLearningRate ;
		private int NewIterations ;
		
		/// <summary>
		/// This constructor is usually used when trying to get the training error
		/// </summary>
		/// <param name="arrTrainingError">Training error array</param>
		/// <param name="arrTestingError">Testing error array</param>
		/// <param name="arrLearningRate">Learning rate array</param>
		public GetError( double[] arrTrainingError, double[] arrTestingError, double[] arrLearningRate)
		{
			// The training array sets the epoch count. The testing and learning-rate arrays must
			// be at least as long or the copy throws, and any extra entries are dropped.
			int iTotalEpochs = arrTrainingError.Length;
			
			arTrainingError = new double[iTotalEpochs];
			arTestingError = new double[iTotalEpochs];
			arLearningRate = new double[iTotalEpochs];

			// Values are copied one by one, so later changes to the caller's arrays do not alter
			// this history.
			for ( int i = 0; i < iTotalEpochs; i++)
			{
				this.arTrainingError[i] = arrTrainingError[i];
				this.arTestingError[i] = arrTestingError[i];
				this.arLearningRate[i] = arrLearningRate[i];
			}
			NewIterations = iTotalEpochs;
		}

		~GetError()
		{
		}

		public int GetTrainedIterations()
		{
			return NewIterations;
		}
		/// <summary>
		/// Gets overall MSE in last iteration
		/// </summary>
		public double GetLastTrainingMSE()
		{
			// With zero epochs this indexes -1 and throws, unlike the indexed getters, which
			// return -1.
			return arTrainingError[NewIterations-1];
		}

		/// <summary>
		/// Gets overall MSE in last Testing epoch
		/// </summary>
		public double GetLastTestingMSE()
		{
			return arTestingError[NewIterations-1];
		}

		/// <summary>
		/// Gets Learning rate in last training epoch
		/// </summary>
		public double GetLastLearningRate()
		{
			return arLearningRate[NewIterations-1];
		}
#region Indexed Calls
		/// <summary>
		/// Gets overall MSE at epoch iIteration, if valid. Othewise returns negative
		/// </summary>
		public double GetTrainingMSE(int iIteration )
		{
			// Valid epochs run 0 to NewIterations-1. A stored value of -1 cannot be told apart
			// from the out-of-range result.
			if((iIteration>=NewIterations)||(iIteration < 0))
				return -1;
			return arTrainingError[iIteration]; 
		}

		/// <summary>
		/// Gets overall MSE at epoch iIteration, if valid. Othewise returns negative
		/// </summary>
		public double GetTestingMSE(int iIteration)
		{
			if((iIteration>=NewIterations)||(iIteration < 0))
				return -1;
			return arTestingError[iIteration]; 
		}

		/// <summary>
		/// Gets Learning rate at epoch iIteration, if valid. Othewise returns negative
		/// </summary>
		public double GetLearningRate(int iIteration)
		{
			if((iIteration>=NewIterations)||(iIteration < 0))
				return -1;
			return arLearningRate[iIteration]; 
		}
#endregion

	}
}
