/*
 * Declares one Share call that receives a user code string.
 */
namespace MarathonApp
{
    public interface ISocialShare
    {
        void Share(string UserCode);
    }
}
