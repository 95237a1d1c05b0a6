using System.Windows.Forms;

namespace UTL.Funcao
{
    public class Combo
    {
        /// <summary>
        /// Retorna o item selecionado de um item comboBox.
        /// </summary>
        public static string getItemSelecionadoComboBox(ComboBox comboBox)
        {
            // Returns null when nothing is selected, so callers must handle null.
            if (comboBox.SelectedItem != null)
            {
                return comboBox.SelectedItem.ToString();
            }
            return null;
        }
    }
}
