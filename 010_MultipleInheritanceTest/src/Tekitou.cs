using System;

namespace MultipleInheritanceTest
{
    class Tekitou
    {
        private EventHandler eventHandler;

        public int Int
        {
            get { return 0; }
            set { }
        }

        public int Method(int x)
        {
            return 0;
        }

        /// <summary>
        /// Handlers are stored in eventHandler so Method2 can invoke them.
        /// </summary>
        public event EventHandler Event
        {
            add { this.eventHandler += value; }
            remove { this.eventHandler -= value; }
        }

        public void Method2()
        {
            // Throws NullReferenceException when no handler is subscribed, because eventHandler
            // stays null until add runs.
            this.eventHandler(null, null);
        }
    }
}
