using System;

namespace Teotihuacan
{
    public static class Program
    {
        /// <summary>
        /// The first argument names the screen to start, e.g. UiTestScreen; TaldetoTestScreen when
        /// none is given.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            using (var game = new Game1(args.Length > 0 ? args[0] : "TaldetoTestScreen"))
            {
                game.Run();
            }
        }
    }
}
