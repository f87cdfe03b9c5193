/*
 * Declares settable Phone, Code, ParameterValue and FriendlyName members for implementers.
 */
namespace MarathonApp
{
    public interface IMyRunner
    {
        string Phone { get; set; }
        int Code { get; set; }

        string ParameterValue { get; set; }

        string FriendlyName { get; set; }
    }
}
