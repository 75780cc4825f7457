/*
 * Joins the non-empty address parts into one display string. GetStrFullAdress clears the shared
 * _fullAdress buffer, then passes each getter's formatted result to AddFullAdress in a fixed
 * order: index, street, home, office, box, note. Every public field must be non-null, because each
 * getter calls Equals on it.
 */
using System;
using System.Windows.Forms;

namespace PObjects
{
	class InfoAdress
	{
        private static DM dm =  DM.getInstance();
		
		public String PostIndex;
		public String Street;
		public String Home;
		public String Office;
		public string AbonBox;
		public string Note;
		private String _fullAdress;
		
		public String GetPostIndex() 	{
			return PostIndex.Equals("") ? "" : String.Format("Индекс {0}", PostIndex);
		}
		
		public String GetStreet()	{
			return !Street.Equals("") ? Street.Replace("-->", ", ") : "";
		}
		
		public String GetHome()	{
			return !Home.Equals("") ? Home : "";
		}
		
		public String GetOffice()	{
			return !Office.Equals("") ? Office : "";
		}
		
		public String GetAbonBox()	{
			return !AbonBox.Equals("") ? String.Format("А/Я {0}", AbonBox) : "";
		}
		
		public String GetNote()	{
			return !Note.Equals("") ? Note : "";
		}
		
		private void AddFullAdress(String value, bool isOffice = false)	{
			String delim;

			if (isOffice)
			{	delim = " - ";   }
			else
			{	delim = ", ";   }

			// Empty parts are skipped, and a delimiter goes in only after existing text, so the
			// result never starts with a separator.
			if (!value.Equals("")) {
				if (!_fullAdress.Equals("")) {
					_fullAdress += delim;
				}
				
				_fullAdress += value;
			}
		}
		
		public String GetStrFullAdress()	{
			// Reset first, or a second call would append to the last result. Example: index 123,
			// street Main, empty home, office 5 gives "Индекс 123, Main - 5".
			_fullAdress = "";
			AddFullAdress(GetPostIndex());
			AddFullAdress(GetStreet());
			AddFullAdress(GetHome());
			AddFullAdress(GetOffice(), true);
			AddFullAdress(GetAbonBox());
			AddFullAdress(GetNote());
			return _fullAdress;
		}


        public InfoAdress()
		{
			_fullAdress = "";
		}
    }
}
