namespace agxCable {
	/// <summary>
	/// This enumeration type defines all possible plasticity types in a 
	/// wire.
	/// </summary>
	public enum DamageType {
		BEND_DEFORMATION = 0,    //!< Permanent deformation based on bend strain
		TWIST_DEFORMATION,       //!< Permanent deformation based on twist strain
		STRETCH_DEFORMATION,     //!< Permanent deformation based on stretch strain
		BEND_TENSION,            //!< Reduced bend tension modulus based on integrated motion
		TWIST_TENSION,           //!< Reduced twist tension modulus based on integrated motion
		STRETCH_TENSION,         //!< Reduced stretch tension modulus based on integrated motion
		BEND_RATE,               //!< Reduced bend rate modulus based on instantaneous motion
		TWIST_RATE,              //!< Reduced twist rate modulus based on instantaneous motion
		STRETCH_RATE,            //!< Reduced stretch rate modulus based on instantaneous motion
		NORMAL_FORCE,            //!< Reduced normal force modulus based on instantaneous normal force
		FRICTION_FORCE,          //!< Reduced friction force modulus based on instantaneous friction force
		/// <summary>
		/// Count sentinel, not a damage type; keep it last so it equals the number of entries.
		/// </summary>
		NUM_CABLE_DAMAGE_TYPES   //!< Number of damage types.
	}
}
