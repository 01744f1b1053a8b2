namespace agxCable {
	/// <summary>
	/// This enumeration type defines the three local directions that can be 
	/// constrained or deformed by a wire
	/// </summary>
	public enum Direction {
		BEND = 0,        //!< Bending direction
		TWIST = 1,       //!< Twisting direction
		STRETCH = 2,     //!< Stretching direction
		/// <summary>
		/// NUM_DIRECTIONS and ALL_DIRECTIONS share value 3, so a switch cannot tell them apart and
		/// parsing 3 may yield either name.
		/// </summary>
		NUM_DIRECTIONS = 3,     //!< Number of directions
		ALL_DIRECTIONS = 3 //!< All directions
	}
}
