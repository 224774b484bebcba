namespace Teigha.Runtime
{
    /// <summary>
    /// Declares a paired Initialize and Terminate contract, both taking no arguments and returning
    /// nothing.
    /// </summary>
    public interface IExtensionApplication
    {
        void Initialize();

        void Terminate();

    }
}
