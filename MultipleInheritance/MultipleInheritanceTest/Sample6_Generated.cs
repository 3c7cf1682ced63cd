/*
 * TekitouGenerated wraps a Tekitou instance passed to its constructor. It forwards its Int
 * property, its Event add and remove handlers, and both methods to that instance, with no logic of
 * its own.
 */
namespace Sample6
{
    public class TekitouGenerated
    {
        private Tekitou tekitou;

        public TekitouGenerated(Tekitou tekitou)
        {
            this.tekitou = tekitou;
        }

        public int Int
        {
            get { return tekitou.Int; }
            set { tekitou.Int = value; }
        }

        public event System.EventHandler Event
        {
            add { tekitou.Event += value; }
            remove { tekitou.Event -= value; }
        }

        public int Method(int x)
        {
            return tekitou.Method(x);
        }

        public void Method2(int x)
        {
            tekitou.Method2(x);
        }
    }
}
