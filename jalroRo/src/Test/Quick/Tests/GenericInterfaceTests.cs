/*
 * Static tests that each build a GenericInterfaceTestClass<int> and return their argument
 * unchanged, reaching the same identity behaviour three ways: a direct class call, a call through
 * IInterfaceAA, and a call through IInterfaceBB.
 */
namespace jalroRo.Test.Quick.Tests {
    public interface IInterfaceAA<T> {
        T GetValue(T value);
    }

    public interface IInterfaceBB<T> {
        T Get(T value);
    }

    /// <summary>
    /// Both methods return their argument as is, so an input of 5 makes every test below return 5.
    /// </summary>
    public class GenericInterfaceTestClass<T> : IInterfaceAA<T>, IInterfaceBB<T> {
        public T GetValue(T value) {
            return value;
        }

        public T Get(T value) {
            return value;
        }
    }

    public class GenericInterfaceTests {
        public static int InterfaceTest1(int value) {
            // Called on the concrete type, with no interface involved.
            var a = new GenericInterfaceTestClass<int>();
            return a.GetValue(value);
        }

        public static int InterfaceTest2(int value) {
            var concreteClass = new GenericInterfaceTestClass<int>();
            // Typing the reference as IInterfaceAA makes the next call go through that interface
            // rather than the class.
            IInterfaceAA<int> intfA = concreteClass;
            return intfA.GetValue(value);
        }

        public static int InterfaceTest3(int value) {
            var concreteClass = new GenericInterfaceTestClass<int>();
            IInterfaceBB<int> intfB = concreteClass;
            // Same object as InterfaceTest2, but called through the second interface, so dispatch
            // goes through IInterfaceBB.
            return intfB.Get(value);
        }
    }
}
