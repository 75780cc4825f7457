/*
 * Pairs an integer ID with a string value as public fields.
 */
using System.Windows.Forms;

namespace PObjects
{
	public class MyClass
	{
        public int ID;
        public string value;

        public MyClass() 
		{
        }
    }
}
