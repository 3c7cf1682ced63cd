using System;

namespace aMultipleInheritance
{
    /// <summary>
    /// This attribute tells us where to get the xml code.
    /// </summary>
    public class VisualStudioCommentAttribute : Attribute
    {
        private string[] xml;

        public string[] Xml
        {
            get
            {
                return xml;
            }
            private set
            {
                xml = value;
            }
        }

        /// <param name="xml">Where to get the xml code.</param>
        public VisualStudioCommentAttribute(string[] xml)
        {
            // The array is stored as given, not copied.
            Xml = xml;
        }
    }

    public class zCommentData
    {
        /// <summary>
        /// Empty arrays rather than null, so readers can enumerate Summary and Params without a
        /// null check.
        /// </summary>
        public string[] Summary = new string[] { };
        public string[] Params = new string[] { };
        /// <summary>
        /// Stays null when the comment has no return text.
        /// </summary>
        public string Returns = null;
        public bool ThrowException = false;
    }
}
