/*
 * Holds a magazine's title and content as two settable strings, both null until assigned.
 */
namespace Observer
{
    class Magazine
    {
        public string Title { get; set; }
        public string Content { get; set; }
    }
}
