namespace DorlaTec.Geometry
{
	/// <summary>
	/// Interpolation
	/// </summary>
	public static class Interpolate
	{
		/// <summary>
		/// slice is clamped to [0,1]. At slice 0.25, 0→100 yields 25.
		/// </summary>
		public static double Linear(double start, double end, double slice)
		{
			double result;
			if(slice <= 0)
			{
				result = start;
			}
			else if(slice >= 1)
			{
				result = end;
			}
			else
			{
				result = start + slice * (end - start);
			}
			return result;
		}

		/// <summary>
		/// EaseOut interpolate from start to end by slice (between 0 and 1)
		/// </summary>
		public static double Quartic_EaseOut(double start, double end, double slice)
		{
			double result;
			if(slice <= 0)
			{
				result = start;
			}
			else if(slice >= 1)
			{
				result = end;
			}
			else
			{
				slice -= 1;
				// With s = slice-1, result = start + Δ(1 - s^4). At slice 0.5 it gives 93.75% of
				// the way.
				result = -(end - start) * (slice * slice * slice * slice - 1) + start;
			}
			return result;
		}

		/// <summary>
		/// EaseIn interpolate from start to end by slice (between 0 and 1)
		/// </summary>
		public static double Quartic_EaseIn(double start, double end, double slice)
		{
			double result;
			if(slice <= 0)
			{
				result = start;
			}
			else if(slice >= 1)
			{
				result = end;
			}
			else
			{
				// At slice 0.5 this is only 6.25% of the way.
				result = (end - start) * slice * slice * slice * slice + start;
			}
			return result;
		}

		/// <summary>
		/// EaseInEaseOut interpolate from start to end by slice (between 0 and 1)
		/// </summary>
		public static double Quartic_EaseInEaseOut(double start, double end, double slice)
		{
			double result;
			if(slice <= 0)
			{
				result = start;
			}
			else if(slice >= 1)
			{
				result = end;
			}
			else
			{
				// The first half eases in over t in [0,2). At slice 0.5 both branches give exactly
				// the midpoint.
				double t = slice * 2;
				if (t < 1) 
				{
					result = (end - start) / 2 * t * t * t * t + start;
				}
				else
				{
					t -= 2;
					result = -(end - start) / 2 * (t*t*t*t - 2) + start;
				}
			}
			return result;
		}

	}
}
