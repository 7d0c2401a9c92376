/*
 * The state a picture-upload thread gets from the form that starts it.
 */
namespace Bootstrap
{
    public class StateInitializer
    {
        public object firstText;
        public object secondText;
        public object thirdText;
        public int counter;
        public bool flagA;
    }
}
