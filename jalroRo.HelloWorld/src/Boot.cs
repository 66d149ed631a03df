/*
 * Runs kernel setup, moves screen output to the top, then writes one greeting line.
 */
namespace jalroRo.HelloWorld {
    public static class Boot {
        public static void Main() {
            jalroRo.Kernel.x86.Kernel.Setup();
            jalroRo.Kernel.x86.Screen.GotoTop();
            jalroRo.Kernel.x86.Screen.Write("Hello World!, From the makers of PearOs.");
        }
    }
}
