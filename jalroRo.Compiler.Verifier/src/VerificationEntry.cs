namespace jalroRo.Compiler.Verifier
{
	using System;
	using System.Linq;
	using jalroRo.Compiler.Metadata;

	/// <summary>	
    /// 	Defines a mechanism to encapsulate a specific entry from the verification results.
    /// </summary>
	public class VerificationEntry
	{
		#region Members
		// Assembly name.
        private string _Assembly;

        // Description type.
        private VerificationType _Type;

        // Specification section number.
        private string _Section;

        // Rule that specifies the conformance criteria.
        private string _Rule;

        // Description of the verification issue.
        private string _Description;

        // Token of the verification location.
        private Token _Location;
		#endregion

        #region Properties
        /// <summary>
        /// 	Gets the assembly identified with the verification results.
        /// </summary>
        /// <value>
        ///		The assembly.
		/// </value>
		public string Assembly
		{
			get	{ return _Assembly; }
			// Setters are private and only the constructor calls them, so an entry never changes
			// after it is built.
			private set	{ _Assembly = value; }
		}

		/// <summary>
		/// 	Gets the type of the results description.
		/// </summary>
		/// <value>
		///		The type.
		/// </value>
		public VerificationType Type
		{
			get	{ return _Type; }
			private set	{ _Type = value; }
		}

		/// <summary>
		/// 	Gets the specification section.
		/// </summary>
		/// <value>
		///		The specification section.
		/// </value>
		public string Section
		{
			get	{ return _Section; }
			private set	{ _Section = value; }
		}

		/// <summary>
		/// 	Gets the specification rule.
		/// </summary>
		/// <value>
		///		The specification rule.
		/// </value>
		public string Rule
		{
			get	{ return _Rule; }
			private set	{ _Rule = value; }
		}

		/// <summary>
		/// 	Gets the description of the verification issue.
		/// </summary>
		/// <value>
		///		The description.
		/// </value>
		public string Description
		{
			get	{ return _Description; }
			private set	{ _Description = value; }
		}

		/// <summary>
		/// 	Gets the method token that defines the verification location.
		/// </summary>
		/// <value>
		///		The location (method token).
		/// </value>
		public Token Location
		{
			get	{ return _Location; }
			private set	{ _Location = value; }
		}
        #endregion

		#region Constructors
        /// <summary>
		/// 	Initializes a new instance of the <see cref="VerificationEntry"/> class, with full details.
		/// </summary>
		/// <param name="assembly">
		///		The assembly.
		/// </param>
		/// <param name="type">
		///		The type.
		/// </param>
        /// <param name="section">
        ///     The section.
        /// </param>
        /// <param name="error">
        ///     The error.
        /// </param>
        /// <param name="description">
        ///     The description.
        /// </param>
		/// <param name="token">
		///		The token location.
		/// </param>
		public VerificationEntry(string assembly, VerificationType type, string section, string error, string description, Token token)
        {
            // No argument is checked, so null strings are kept as given. ToString copes with them.
            Assembly = assembly;
            Type = type;
            Section = section;
            // The error argument is stored as the rule. Callers pass the broken rule's text here.
            Rule = error;
            Description = description;
            // Token.Zero is the marker for "no location". The five-argument constructor passes it,
            // and ToString drops the " at ..." part for it, so a real token equal to Token.Zero
            // would never be shown.
            Location = token;
        }

        /// <summary>
        /// 	Initializes a new instance of the <see cref="VerificationEntry"/> class, with general details.
        /// </summary>
        /// <param name="assembly">
        ///		The assembly.
        /// </param>
        /// <param name="type">
        ///		The type.
        /// </param>
        /// <param name="section">
        ///     The section.
        /// </param>
        /// <param name="error">
        ///     The error.
        /// </param>
        /// <param name="description">
        ///     The description.
        /// </param>
		public VerificationEntry(string assembly, VerificationType type, string section, string error, string description)
            : this (assembly, type, section, error, description, Token.Zero)
        {
        }
        #endregion
        
        #region Methods
        /// <summary>
		/// 	Returns a <see cref="System.String"/> representing the results entry.
		/// </summary>
		/// <returns>
		///		<see cref="System.String"/> that represents the results entry.
		/// </returns>
        public override string ToString()
        {
            // Assembly is left out when null or empty, and Location when it equals Token.Zero.
            // Section and Rule are always written, and String.Concat treats null parts as empty.
            // For example, type Error, description "Bad stack", assembly "App" and no location
            // give "[ERROR] Bad stack in App. (S1) R2".
            return String.Concat(
                "[",
                Type.ToString().ToUpper(),
                "] ",
                Description,
                String.IsNullOrEmpty(Assembly) ? String.Empty : " in " + Assembly,
                Location == Token.Zero ? String.Empty : " at " + Location.ToString(),
                ". ",
                "(",
                Section,
                ") ",
                Rule);
        }
        #endregion
    }
}
