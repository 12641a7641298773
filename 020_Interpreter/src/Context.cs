/*
 * Holds shared state as four plain read-write properties, the source text, one vocabulary
 * character, a true/false result and a position, without validation or logic.
 */
namespace Interpreter
{
    class Context
    {
         private string m_source;

        public string Source
        {
            get { return m_source; }
            set { m_source = value; }
        }

        private char m_vocabulary;

        public char Vocabulary
        {
            get { return m_vocabulary; }
            set { m_vocabulary = value; }
        }

        // Result is true or false
        private bool m_result;

        public bool Result
        {
            get { return m_result; }
            set { m_result = value; }
        }

        /// <summary>
        /// Nothing here keeps Position within the length of Source.
        /// </summary>
        private int m_position;

        public int Position
        {
            get { return m_position; }
            set { m_position = value; }
        }
    }
}
