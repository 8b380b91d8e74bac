///
/// Description: Enumeration for program parameter value types
///
namespace DotNetProgramOptions
{
	/// <summary>
	/// Kind of value a program option expects. Members take the numbers 0 to 4 in declaration
	/// order, so inserting one shifts the members after it.
	/// </summary>
	public enum ParameterValueType
	{
		/// <summary>
		/// [??]  No Parameter is required
		/// </summary>
		ParameterNone,
		/// <summary>
		/// [s]  String Parameter is required
		/// </summary>
		ParameterString,
		/// <summary>
		/// [#]  Integer Parameter is required
		/// If the parameter has a value beyond this numeric range, an exception is raised.
		/// </summary>
		ParameterInt,
		/// <summary>
		/// [.#]  Double Parameter is required
		/// If the parameter has a value beyond this numeric range, an exception is raised.
		/// </summary>
		ParameterDouble,
		/// <summary>
		/// [path]  Phsic Path Directory Parameter is required
		/// If the parameter does not have a valid phsic diretory, an exception is raised.
		/// </summary>
		ParameterPath,
	}
}
