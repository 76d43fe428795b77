namespace Indigo.Controls
{
	/// <summary>
	/// Schedule Slot에 표시할 형태
	/// </summary>
	public enum RecordingType
	{
		/// <summary>
		/// normal
		/// </summary>
		None = 0,
		
		/// <summary>
		/// Unselectable
		/// </summary>
		Unselectable = 1,
		
		/// <summary>
		/// Selectable
		/// </summary>
		Selectable = 2,
		
		/// <summary>
		/// Overlapped
		/// </summary>
		Overlapped = 3
	}
}
