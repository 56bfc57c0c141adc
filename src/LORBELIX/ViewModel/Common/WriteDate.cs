/*
 * Bundles a byte array with two integer bounds as public fields. The array is stored by reference,
 * not copied.
 */
namespace LORBELIX.ViewModel.Common
{
    public class WriteDate
    {
        public byte[] data;
        public int first;
        public int last;

        public WriteDate(byte[] data, int first,int last)
        {
            this.data = data;
            this.first = first;
            this.last = last;
        }

    }
}
