/*
 * Wraps the Values passed to the constructor and exposes four of its members read-only, each
 * getter reading the current value from it.
 */
namespace Sample4
{
    public class ValuesGetter
    {
        private MultipleInheritanceTest.Values values;

        public ValuesGetter(MultipleInheritanceTest.Values values)
        {
            this.values = values;
        }

        public string S2
        {
            get { return values.S2; }
        }

        public int I2
        {
            get { return values.I2; }
        }

        public string S1
        {
            get { return values.S1; }
        }

        public int I1
        {
            get { return values.I1; }
        }
    }
}
