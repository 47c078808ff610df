/*
 * Holds one static string of Latin placeholder text, a filler phrase repeated.
 */
namespace LorsaLia.Enums
{
    public static class TextosStaticosEnum
    {
        public static string loremIpsum = "Lorem ipsum dolor sit amet consectetur adipiscing elit ac, proin Lorem ipsum dolor sit amet consectetur adipiscing elit ac, proin venenatis leo neque mi donec eget.";
    }
}
