using System;

namespace PriteNia
{
	/// <summary>
	/// Measures the time spent since a given time of day.
	/// </summary>
	public sealed class DoneTimeCalculate
	{
		private int iStartSecond;

		public DoneTimeCalculate(int iHour, int iMinute, int iSecond)
		{
			iStartSecond = iHour * 3600 + iMinute * 60 + iSecond;
		}

		/// <summary>
		/// Whole seconds since the start time; a start before midnight counts on past it.
		/// </summary>
		public int DoneTime
		{
			get
			{
				DateTime now = DateTime.Now;
				int iDone = now.Hour * 3600 + now.Minute * 60 + now.Second - iStartSecond;
				if (iDone < 0) iDone += 24 * 3600;
				return iDone;
			}
		}
	}
}
