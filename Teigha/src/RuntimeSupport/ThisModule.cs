namespace CrtImplementationDetails
{
	/// <summary>
	/// Names this module: Module1.GetModuleHandle reads the module of this type.
	/// </summary>
	internal class ThisModule
	{
	}
}
