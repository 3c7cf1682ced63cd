/*
 * Int and Method always return zero; Event keeps its subscribers in a private delegate that
 * Method2 invokes with a null sender and null arguments.
 */
using System;

namespace MultipleInheritanceTest
{
    class Tekitou
    {
        private EventHandler eventHandler;

        public int Int
        {
            get { return 0; }
            // The setter discards any assigned value.
            set { }
        }

        public int Method(int x)
        {
            return 0;
        }

        public event EventHandler Event
        {
            add { this.eventHandler += value; }
            remove { this.eventHandler -= value; }
        }

        public void Method2()
        {
            // eventHandler stays null until add runs, so nothing is raised before then.
            if (this.eventHandler != null) this.eventHandler(null, null);
        }
    }
}
