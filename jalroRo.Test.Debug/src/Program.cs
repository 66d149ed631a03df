/*
 * Entry point that creates a Call and invokes CallU1 once with argument 1.
 */
using jalroRo.Test.Cases.IL;
namespace jalroRo.Test.Debug {
    class Program {
        public static void Main() {
            Call call = new Call();
            call.CallU1(1);
        }
    }
}
