namespace PObjects.Forms.ComboBoEx
{
    /// <summary>
    /// Элемент списка выбора: код и показываемый текст
    /// </summary>
    public class ItemComboBox
    {
        public int ID;
        public string Text;

        public ItemComboBox(int id, string text)
        {
            ID = id;
            Text = text;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
