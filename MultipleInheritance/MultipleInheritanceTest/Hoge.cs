/*
 * Defines an interface and a class whose property prints each written value to the console instead
 * of storing it.
 */
namespace MultipleInheritanceTest
{


    interface IHoge
    {
        void Pinch();
    }

    class Hoge
    {

        public Hoge()
        {
        }

        protected internal int Pinu
        {
            get
            {
                return 0;
            }
            set
            {
                // Reads still return 0 after any assignment.
                System.Console.WriteLine(value);
            }
        }
    }
}
