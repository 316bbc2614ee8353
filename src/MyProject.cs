/*
 * Exposes one shared Visual Basic Computer object, created once when the class is first used.
 */
namespace RalriFen.My
{
    internal static class MyProject
    {
        private static readonly Microsoft.VisualBasic.Devices.Computer _Computer = new Microsoft.VisualBasic.Devices.Computer();

        internal static Microsoft.VisualBasic.Devices.Computer Computer
        {
            get { return _Computer; }
        }
    }
}
