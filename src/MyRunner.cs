/*
 * A plain data holder for a favourite runner, where ParameterValue joins phone and code as
 * "phone-code".
 */
namespace MarathonApp
{
    public class MyRunner : IMyRunner
    {
        public string Phone { get; set; }
        public int Code { get; set; }
        public string ParameterValue { get; set; }
        public string FriendlyName { get; set; }
        public MyRunner()
        {
            
        }
    }
}
