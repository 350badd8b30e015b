namespace Rational.Test.Ft.Object.Interfaces
{
    using System;

    /// <summary>
    /// Interface describing the Daltator domain test objects.
    /// Used simply by this domain's TypeDriver to allow late binding.
    /// </summary>
    /// <remarks>See .Net documentation for InvokeMember to see how a call converts to "Submit".</remarks>
    public interface ISiebTestObject
    {
        object Submit(string method);
        /// <summary>
        /// The params overload takes the method arguments in the order the target method expects.
        /// </summary>
        object Submit(string method, params object[] methodArguments);
    }
}
