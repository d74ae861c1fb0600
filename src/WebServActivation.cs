using System.Runtime.Serialization;

namespace TaggerLibCSharp.WebServActivation
{
    /// <summary>
    /// The result of IActivation.activation.
    /// </summary>
    [DataContract]
    public class ActivationResult
    {
    }

    /// <summary>
    /// The result of IActivation.Deactivate.
    /// </summary>
    [DataContract]
    public class DeactivationResult
    {
    }
}
