namespace NORVEZA
{
	/// <summary>
	/// Scheduling orders is the WL we can use to find the data.
	/// </summary>
	public enum TestPriorityTypes
	{
		/// <summary>
		/// Any is 0, which makes it the value of an unset Priority in a request.
		/// </summary>
		Any,      // use this for nothing specified  
		Routine,
		Stat,
		Asap,
		Preop,
		TimeCritical,
		Unknown
	}
	/// <summary>
	/// Used to identify the mdoality or test type.
	/// </summary>
	public enum TestModalityTypes
	{
		/// <summary>
		/// ANY is 0, which makes it the value of an unset Modality.
		/// </summary>
		ANY,
		ECG,
		STRESS,
		HOLTER,
		CARDREHAB
	}


}
