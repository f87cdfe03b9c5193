/*
 * Declares one LocationEnable method that implementers answer with a bool.
 */
namespace MarathonApp
{
   public interface ILocationEnabled
    {
       bool LocationEnable();
    }
}
