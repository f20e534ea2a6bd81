// Stand-in for the Furion framework, which the package registry does not serve: only the members
// that the clients name (the two dependency-injection marker interfaces and the namespace of
// Furion.DataValidation).

namespace Furion.DependencyInjection
{
    /// <summary>
    /// Marks a type that the framework registers for dependency injection.
    /// </summary>
    public interface IPrivateDependency
    {
    }

    /// <summary>
    /// Marks a type that the framework registers with a transient lifetime.
    /// </summary>
    public interface ITransient : IPrivateDependency
    {
    }
}

namespace Furion.DataValidation
{
    // A namespace reaches another assembly only through a type in it: this one keeps the
    // clients' `using Furion.DataValidation;` compiling.
    internal static class DataValidationNamespace
    {
    }
}
