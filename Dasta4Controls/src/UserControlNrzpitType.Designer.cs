namespace Dasta4
{
    using obvaRel.Controls;
    using System.Linq;
    using System.Windows.Forms;

    partial class UserControlNrzpitType
    {
        private void InitializeComponentPart2()
        {
            #region Controls.Add
            this.Controls.Add(this.checkBox_textBoxZpp6btxt);
            this.Controls.Add(this.textBoxZpp6btxt);
            this.Controls.Add(this.labelZpp6btxtError);
            this.Controls.Add(this.checkBox_textBoxZpp7btxt);
            this.Controls.Add(this.textBoxZpp7btxt);
            this.Controls.Add(this.labelZpp7btxtError);
            this.Controls.Add(this.checkBox_textBoxZpp8btxt);
            this.Controls.Add(this.textBoxZpp8btxt);
            this.Controls.Add(this.labelZpp8btxtError);
            this.Controls.Add(this.checkBox_textBoxZpp1bkod);
            this.Controls.Add(this.textBoxZpp1bkod);
            this.Controls.Add(this.labelZpp1bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp2bkod);
            this.Controls.Add(this.textBoxZpp2bkod);
            this.Controls.Add(this.labelZpp2bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp3bkod);
            this.Controls.Add(this.textBoxZpp3bkod);
            this.Controls.Add(this.labelZpp3bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp4bkod);
            this.Controls.Add(this.textBoxZpp4bkod);
            this.Controls.Add(this.labelZpp4bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp5bkod);
            this.Controls.Add(this.textBoxZpp5bkod);
            this.Controls.Add(this.labelZpp5bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp6bkod);
            this.Controls.Add(this.textBoxZpp6bkod);
            this.Controls.Add(this.labelZpp6bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp7bkod);
            this.Controls.Add(this.textBoxZpp7bkod);
            this.Controls.Add(this.labelZpp7bkodError);
            this.Controls.Add(this.checkBox_textBoxZpp8bkod);
            this.Controls.Add(this.textBoxZpp8bkod);
            this.Controls.Add(this.labelZpp8bkodError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1bpoc);
            this.Controls.Add(this.labelZpp1bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2bpoc);
            this.Controls.Add(this.labelZpp2bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3bpoc);
            this.Controls.Add(this.labelZpp3bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4bpoc);
            this.Controls.Add(this.labelZpp4bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5bpoc);
            this.Controls.Add(this.labelZpp5bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6bpoc);
            this.Controls.Add(this.labelZpp6bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7bpoc);
            this.Controls.Add(this.labelZpp7bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8bpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8bpoc);
            this.Controls.Add(this.labelZpp8bpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1bjed);
            this.Controls.Add(this.labelZpp1bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2bjed);
            this.Controls.Add(this.labelZpp2bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3bjed);
            this.Controls.Add(this.labelZpp3bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4bjed);
            this.Controls.Add(this.labelZpp4bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5bjed);
            this.Controls.Add(this.labelZpp5bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6bjed);
            this.Controls.Add(this.labelZpp6bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7bjed);
            this.Controls.Add(this.labelZpp7bjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8bjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8bjed);
            this.Controls.Add(this.labelZpp8bjedError);
            this.Controls.Add(this.checkBox_textBoxZpp1ctxt);
            this.Controls.Add(this.textBoxZpp1ctxt);
            this.Controls.Add(this.labelZpp1ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp2ctxt);
            this.Controls.Add(this.textBoxZpp2ctxt);
            this.Controls.Add(this.labelZpp2ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp3ctxt);
            this.Controls.Add(this.textBoxZpp3ctxt);
            this.Controls.Add(this.labelZpp3ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp4ctxt);
            this.Controls.Add(this.textBoxZpp4ctxt);
            this.Controls.Add(this.labelZpp4ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp5ctxt);
            this.Controls.Add(this.textBoxZpp5ctxt);
            this.Controls.Add(this.labelZpp5ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp6ctxt);
            this.Controls.Add(this.textBoxZpp6ctxt);
            this.Controls.Add(this.labelZpp6ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp7ctxt);
            this.Controls.Add(this.textBoxZpp7ctxt);
            this.Controls.Add(this.labelZpp7ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp8ctxt);
            this.Controls.Add(this.textBoxZpp8ctxt);
            this.Controls.Add(this.labelZpp8ctxtError);
            this.Controls.Add(this.checkBox_textBoxZpp1ckod);
            this.Controls.Add(this.textBoxZpp1ckod);
            this.Controls.Add(this.labelZpp1ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp2ckod);
            this.Controls.Add(this.textBoxZpp2ckod);
            this.Controls.Add(this.labelZpp2ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp3ckod);
            this.Controls.Add(this.textBoxZpp3ckod);
            this.Controls.Add(this.labelZpp3ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp4ckod);
            this.Controls.Add(this.textBoxZpp4ckod);
            this.Controls.Add(this.labelZpp4ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp5ckod);
            this.Controls.Add(this.textBoxZpp5ckod);
            this.Controls.Add(this.labelZpp5ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp6ckod);
            this.Controls.Add(this.textBoxZpp6ckod);
            this.Controls.Add(this.labelZpp6ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp7ckod);
            this.Controls.Add(this.textBoxZpp7ckod);
            this.Controls.Add(this.labelZpp7ckodError);
            this.Controls.Add(this.checkBox_textBoxZpp8ckod);
            this.Controls.Add(this.textBoxZpp8ckod);
            this.Controls.Add(this.labelZpp8ckodError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1cpoc);
            this.Controls.Add(this.labelZpp1cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2cpoc);
            this.Controls.Add(this.labelZpp2cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3cpoc);
            this.Controls.Add(this.labelZpp3cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4cpoc);
            this.Controls.Add(this.labelZpp4cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5cpoc);
            this.Controls.Add(this.labelZpp5cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6cpoc);
            this.Controls.Add(this.labelZpp6cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7cpoc);
            this.Controls.Add(this.labelZpp7cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8cpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8cpoc);
            this.Controls.Add(this.labelZpp8cpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1cjed);
            this.Controls.Add(this.labelZpp1cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2cjed);
            this.Controls.Add(this.labelZpp2cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3cjed);
            this.Controls.Add(this.labelZpp3cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4cjed);
            this.Controls.Add(this.labelZpp4cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5cjed);
            this.Controls.Add(this.labelZpp5cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6cjed);
            this.Controls.Add(this.labelZpp6cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7cjed);
            this.Controls.Add(this.labelZpp7cjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8cjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8cjed);
            this.Controls.Add(this.labelZpp8cjedError);
            this.Controls.Add(this.checkBox_textBoxZpp1dtxt);
            this.Controls.Add(this.textBoxZpp1dtxt);
            this.Controls.Add(this.labelZpp1dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp2dtxt);
            this.Controls.Add(this.textBoxZpp2dtxt);
            this.Controls.Add(this.labelZpp2dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp3dtxt);
            this.Controls.Add(this.textBoxZpp3dtxt);
            this.Controls.Add(this.labelZpp3dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp4dtxt);
            this.Controls.Add(this.textBoxZpp4dtxt);
            this.Controls.Add(this.labelZpp4dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp5dtxt);
            this.Controls.Add(this.textBoxZpp5dtxt);
            this.Controls.Add(this.labelZpp5dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp6dtxt);
            this.Controls.Add(this.textBoxZpp6dtxt);
            this.Controls.Add(this.labelZpp6dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp7dtxt);
            this.Controls.Add(this.textBoxZpp7dtxt);
            this.Controls.Add(this.labelZpp7dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp8dtxt);
            this.Controls.Add(this.textBoxZpp8dtxt);
            this.Controls.Add(this.labelZpp8dtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp1dkod);
            this.Controls.Add(this.textBoxZpp1dkod);
            this.Controls.Add(this.labelZpp1dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp2dkod);
            this.Controls.Add(this.textBoxZpp2dkod);
            this.Controls.Add(this.labelZpp2dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp3dkod);
            this.Controls.Add(this.textBoxZpp3dkod);
            this.Controls.Add(this.labelZpp3dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp4dkod);
            this.Controls.Add(this.textBoxZpp4dkod);
            this.Controls.Add(this.labelZpp4dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp5dkod);
            this.Controls.Add(this.textBoxZpp5dkod);
            this.Controls.Add(this.labelZpp5dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp6dkod);
            this.Controls.Add(this.textBoxZpp6dkod);
            this.Controls.Add(this.labelZpp6dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp7dkod);
            this.Controls.Add(this.textBoxZpp7dkod);
            this.Controls.Add(this.labelZpp7dkodError);
            this.Controls.Add(this.checkBox_textBoxZpp8dkod);
            this.Controls.Add(this.textBoxZpp8dkod);
            this.Controls.Add(this.labelZpp8dkodError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1dpoc);
            this.Controls.Add(this.labelZpp1dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2dpoc);
            this.Controls.Add(this.labelZpp2dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3dpoc);
            this.Controls.Add(this.labelZpp3dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4dpoc);
            this.Controls.Add(this.labelZpp4dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5dpoc);
            this.Controls.Add(this.labelZpp5dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6dpoc);
            this.Controls.Add(this.labelZpp6dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7dpoc);
            this.Controls.Add(this.labelZpp7dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8dpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8dpoc);
            this.Controls.Add(this.labelZpp8dpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1djed);
            this.Controls.Add(this.labelZpp1djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2djed);
            this.Controls.Add(this.labelZpp2djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3djed);
            this.Controls.Add(this.labelZpp3djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4djed);
            this.Controls.Add(this.labelZpp4djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5djed);
            this.Controls.Add(this.labelZpp5djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6djed);
            this.Controls.Add(this.labelZpp6djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7djed);
            this.Controls.Add(this.labelZpp7djedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8djed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8djed);
            this.Controls.Add(this.labelZpp8djedError);
            this.Controls.Add(this.checkBox_textBoxZpp1vtxt);
            this.Controls.Add(this.textBoxZpp1vtxt);
            this.Controls.Add(this.labelZpp1vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp2vtxt);
            this.Controls.Add(this.textBoxZpp2vtxt);
            this.Controls.Add(this.labelZpp2vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp3vtxt);
            this.Controls.Add(this.textBoxZpp3vtxt);
            this.Controls.Add(this.labelZpp3vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp4vtxt);
            this.Controls.Add(this.textBoxZpp4vtxt);
            this.Controls.Add(this.labelZpp4vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp5vtxt);
            this.Controls.Add(this.textBoxZpp5vtxt);
            this.Controls.Add(this.labelZpp5vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp6vtxt);
            this.Controls.Add(this.textBoxZpp6vtxt);
            this.Controls.Add(this.labelZpp6vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp7vtxt);
            this.Controls.Add(this.textBoxZpp7vtxt);
            this.Controls.Add(this.labelZpp7vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp8vtxt);
            this.Controls.Add(this.textBoxZpp8vtxt);
            this.Controls.Add(this.labelZpp8vtxtError);
            this.Controls.Add(this.checkBox_textBoxZpp1vkod);
            this.Controls.Add(this.textBoxZpp1vkod);
            this.Controls.Add(this.labelZpp1vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp2vkod);
            this.Controls.Add(this.textBoxZpp2vkod);
            this.Controls.Add(this.labelZpp2vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp3vkod);
            this.Controls.Add(this.textBoxZpp3vkod);
            this.Controls.Add(this.labelZpp3vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp4vkod);
            this.Controls.Add(this.textBoxZpp4vkod);
            this.Controls.Add(this.labelZpp4vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp5vkod);
            this.Controls.Add(this.textBoxZpp5vkod);
            this.Controls.Add(this.labelZpp5vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp6vkod);
            this.Controls.Add(this.textBoxZpp6vkod);
            this.Controls.Add(this.labelZpp6vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp7vkod);
            this.Controls.Add(this.textBoxZpp7vkod);
            this.Controls.Add(this.labelZpp7vkodError);
            this.Controls.Add(this.checkBox_textBoxZpp8vkod);
            this.Controls.Add(this.textBoxZpp8vkod);
            this.Controls.Add(this.labelZpp8vkodError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1vpoc);
            this.Controls.Add(this.labelZpp1vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2vpoc);
            this.Controls.Add(this.labelZpp2vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3vpoc);
            this.Controls.Add(this.labelZpp3vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4vpoc);
            this.Controls.Add(this.labelZpp4vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5vpoc);
            this.Controls.Add(this.labelZpp5vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6vpoc);
            this.Controls.Add(this.labelZpp6vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7vpoc);
            this.Controls.Add(this.labelZpp7vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8vpoc);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8vpoc);
            this.Controls.Add(this.labelZpp8vpocError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp1vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp1vjed);
            this.Controls.Add(this.labelZpp1vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp2vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp2vjed);
            this.Controls.Add(this.labelZpp2vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp3vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp3vjed);
            this.Controls.Add(this.labelZpp3vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp4vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp4vjed);
            this.Controls.Add(this.labelZpp4vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp5vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp5vjed);
            this.Controls.Add(this.labelZpp5vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp6vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp6vjed);
            this.Controls.Add(this.labelZpp6vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp7vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp7vjed);
            this.Controls.Add(this.labelZpp7vjedError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZpp8vjed);
            this.Controls.Add(this.nullableBigIntegerTextBoxZpp8vjed);
            this.Controls.Add(this.labelZpp8vjedError);
            this.Controls.Add(this.checkBox_comboBoxTypedZpdrogy);
            this.Controls.Add(this.comboBoxTypedZpdrogy);
            this.Controls.Add(this.linkLabelZpdrogy_RefResolver);
            this.Controls.Add(this.linkLabelZpdrogy_RefResolver2);
            this.Controls.Add(this.labelZpdrogyError);
            this.Controls.Add(this.checkBox_comboBoxTypedZptypumr);
            this.Controls.Add(this.comboBoxTypedZptypumr);
            this.Controls.Add(this.linkLabelZptypumr_RefResolver);
            this.Controls.Add(this.linkLabelZptypumr_RefResolver2);
            this.Controls.Add(this.labelZptypumrError);
            this.Controls.Add(this.checkBox_textBoxZpvprtxt);
            this.Controls.Add(this.textBoxZpvprtxt);
            this.Controls.Add(this.labelZpvprtxtError);
            this.Controls.Add(this.checkBox_comboBoxTypedZpvprakt);
            this.Controls.Add(this.comboBoxTypedZpvprakt);
            this.Controls.Add(this.linkLabelZpvprakt_RefResolver);
            this.Controls.Add(this.linkLabelZpvprakt_RefResolver2);
            this.Controls.Add(this.labelZpvpraktError);
            this.Controls.Add(this.checkBox_comboBoxTypedZpvprmis);
            this.Controls.Add(this.comboBoxTypedZpvprmis);
            this.Controls.Add(this.linkLabelZpvprmis_RefResolver);
            this.Controls.Add(this.linkLabelZpvprmis_RefResolver2);
            this.Controls.Add(this.labelZpvprmisError);
            this.Controls.Add(this.checkBox_nullableDatePickerZpvprdat);
            this.Controls.Add(this.nullableDatePickerZpvprdat);
            this.Controls.Add(this.labelZpvprdatError);
            this.Controls.Add(this.checkBox_comboBoxTypedZpvprdg);
            this.Controls.Add(this.comboBoxTypedZpvprdg);
            this.Controls.Add(this.linkLabelZpvprdg_RefResolver);
            this.Controls.Add(this.linkLabelZpvprdg_RefResolver2);
            this.Controls.Add(this.labelZpvprdgError);
            this.Controls.Add(this.checkBox_textBoxZpitnaz);
            this.Controls.Add(this.textBoxZpitnaz);
            this.Controls.Add(this.labelZpitnazError);
            this.Controls.Add(this.checkBox_textBoxZpitjm);
            this.Controls.Add(this.textBoxZpitjm);
            this.Controls.Add(this.labelZpitjmError);
            this.Controls.Add(this.checkBox_textBoxZpitprij);
            this.Controls.Add(this.textBoxZpitprij);
            this.Controls.Add(this.labelZpitprijError);
            this.Controls.Add(this.checkBox_textBoxZpittel);
            this.Controls.Add(this.textBoxZpittel);
            this.Controls.Add(this.labelZpittelError);
            this.Controls.Add(this.checkBox_textBoxZpitic);
            this.Controls.Add(this.textBoxZpitic);
            this.Controls.Add(this.labelZpiticError);
            this.Controls.Add(this.checkBox_textBoxZpitpc);
            this.Controls.Add(this.textBoxZpitpc);
            this.Controls.Add(this.labelZpitpcError);
            this.Controls.Add(this.checkBox_comboBoxTypedZpitod);
            this.Controls.Add(this.comboBoxTypedZpitod);
            this.Controls.Add(this.linkLabelZpitod_RefResolver);
            this.Controls.Add(this.linkLabelZpitod_RefResolver2);
            this.Controls.Add(this.labelZpitodError);
            this.Controls.Add(this.checkBox_nullableDatePickerZdapitva);
            this.Controls.Add(this.nullableDatePickerZdapitva);
            this.Controls.Add(this.labelZdapitvaError);
            this.Controls.Add(this.checkBox_textBoxZcaspit);
            this.Controls.Add(this.textBoxZcaspit);
            this.Controls.Add(this.labelZcaspitError);
            this.Controls.Add(this.checkBox_textBoxZmispit);
            this.Controls.Add(this.textBoxZmispit);
            this.Controls.Add(this.linkLabelZmispit_RefResolver);
            this.Controls.Add(this.linkLabelZmispit_RefResolver2);
            this.Controls.Add(this.labelZmispitError);
            #endregion

            // 
            // checkBox_comboBoxTypedZpitva
            // 
            this.checkBox_comboBoxTypedZpitva.Name = "checkBox_comboBoxTypedZpitva";
            this.checkBox_comboBoxTypedZpitva.Location = new System.Drawing.Point(5, 5);
            this.checkBox_comboBoxTypedZpitva.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedZpitva.Text = "pitva provedena";
            this.checkBox_comboBoxTypedZpitva.AutoEllipsis = true;
            this.checkBox_comboBoxTypedZpitva.SetToolTip("pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
            this.checkBox_comboBoxTypedZpitva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedZpitva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedZpitva
            // 
            this.comboBoxTypedZpitva.Name = "comboBoxTypedZpitva";

            this.comboBoxTypedZpitva.Location = new System.Drawing.Point(156, 5);
            this.comboBoxTypedZpitva.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedZpitva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedZpitva.DisplayMember = "Text";
            this.comboBoxTypedZpitva.ValueMember = "Value";
            this.comboBoxTypedZpitva.SetToolTip("pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"");
            this.comboBoxTypedZpitva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedZpitva.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZpitva_RefResolver
            // 
            this.linkLabelZpitva_RefResolver.Name = "linkLabelZpitva_RefResolver";

            this.linkLabelZpitva_RefResolver.Location = new System.Drawing.Point(457, 5);
            this.linkLabelZpitva_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZpitva_RefResolver.Text = "Zobrazit";
            this.linkLabelZpitva_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZpitva_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZpitva_RefResolver2
            // 
            this.linkLabelZpitva_RefResolver2.Name = "linkLabelZpitva_RefResolver2";

            this.linkLabelZpitva_RefResolver2.Location = new System.Drawing.Point(457 + 46, 5);
            this.linkLabelZpitva_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZpitva_RefResolver2.Text = "Vybrat";
            this.linkLabelZpitva_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<Uzis.ciselnikVetaType>(this.Model.zpitva_ValueSet, "zpitva");
                if (selected != null && selected.Any())
                    this.Model.zpitva = (selected.Select(x => x.kod)).First();
            };
            this.linkLabelZpitva_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZpitva_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpitvaError
            // 
            this.labelZpitvaError.Name = "labelZpitvaError";

            this.labelZpitvaError.Location = new System.Drawing.Point(457 + 46 + 46, 5);
            this.labelZpitvaError.Size = new System.Drawing.Size(150, 21);
            this.labelZpitvaError.AutoEllipsis = true;
            this.labelZpitvaError.ForeColor = System.Drawing.Color.Red;
            this.labelZpitvaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpitvaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedZpnahrad
            // 
            this.checkBox_comboBoxTypedZpnahrad.Name = "checkBox_comboBoxTypedZpnahrad";
            this.checkBox_comboBoxTypedZpnahrad.Location = new System.Drawing.Point(5, 5 + 21);
            this.checkBox_comboBoxTypedZpnahrad.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedZpnahrad.Text = "nesnímatelné náhrady nebo protézy z drahých kovů při pitvě";
            this.checkBox_comboBoxTypedZpnahrad.AutoEllipsis = true;
            this.checkBox_comboBoxTypedZpnahrad.SetToolTip("pokyny: 1 = ano, 2 = ne");
            this.checkBox_comboBoxTypedZpnahrad.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedZpnahrad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedZpnahrad
            // 
            this.comboBoxTypedZpnahrad.Name = "comboBoxTypedZpnahrad";

            this.comboBoxTypedZpnahrad.Location = new System.Drawing.Point(156, 5 + 21);
            this.comboBoxTypedZpnahrad.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedZpnahrad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedZpnahrad.DisplayMember = "Text";
            this.comboBoxTypedZpnahrad.ValueMember = "Value";
            this.comboBoxTypedZpnahrad.SetToolTip("pokyny: 1 = ano, 2 = ne");
            this.comboBoxTypedZpnahrad.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedZpnahrad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZpnahrad_RefResolver
            // 
            this.linkLabelZpnahrad_RefResolver.Name = "linkLabelZpnahrad_RefResolver";

            this.linkLabelZpnahrad_RefResolver.Location = new System.Drawing.Point(457 + 46 * 0, 5 + 21);
            this.linkLabelZpnahrad_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZpnahrad_RefResolver.Text = "Zobrazit";
            this.linkLabelZpnahrad_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZpnahrad_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZpnahrad_RefResolver2
            // 
            this.linkLabelZpnahrad_RefResolver2.Name = "linkLabelZpnahrad_RefResolver2";

            this.linkLabelZpnahrad_RefResolver2.Location = new System.Drawing.Point(457 + 46 * 1, 5 + 21);
            this.linkLabelZpnahrad_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZpnahrad_RefResolver2.Text = "Vybrat";
            this.linkLabelZpnahrad_RefResolver2.Click += (o, e) =>
            {
                var selected = FormItemSelector.SelectItems<Uzis.ciselnikVetaType>(this.Model.zpnahrad_ValueSet, "zpnahrad");
                if (selected != null && selected.Any())
                    this.Model.zpnahrad = (selected.Select(x => x.kod)).First();
            };
            this.linkLabelZpnahrad_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZpnahrad_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpnahradError
            // 
            this.labelZpnahradError.Name = "labelZpnahradError";

            this.labelZpnahradError.Location = new System.Drawing.Point(457 + 46 + 46, 5 + 21);
            this.labelZpnahradError.Size = new System.Drawing.Size(150, 21);
            this.labelZpnahradError.AutoEllipsis = true;
            this.labelZpnahradError.ForeColor = System.Drawing.Color.Red;
            this.labelZpnahradError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpnahradError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZpntxt
            // 
            this.checkBox_textBoxZpntxt.Name = "checkBox_textBoxZpntxt";
            this.checkBox_textBoxZpntxt.Location = new System.Drawing.Point(5, 5 + 42);
            this.checkBox_textBoxZpntxt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpntxt.Text = "nesnímatelné náhrady nebo protézy z drahých kovů při pitvě - popis";
            this.checkBox_textBoxZpntxt.AutoEllipsis = true;
            this.checkBox_textBoxZpntxt.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároneň zpnahrad = 1");
            this.checkBox_textBoxZpntxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZpntxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZpntxt
            // 
            this.textBoxZpntxt.Name = "textBoxZpntxt";

            this.textBoxZpntxt.Location = new System.Drawing.Point(156, 5 + 42);
            this.textBoxZpntxt.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpntxt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpntxt.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároneň zpnahrad = 1");
            this.textBoxZpntxt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpntxt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpntxtError
            // 
            this.labelZpntxtError.Name = "labelZpntxtError";

            this.labelZpntxtError.Location = new System.Drawing.Point(457 + 46 * 0, 5 + 42);
            this.labelZpntxtError.Size = new System.Drawing.Size(150, 21);
            this.labelZpntxtError.AutoEllipsis = true;
            this.labelZpntxtError.ForeColor = System.Drawing.Color.Red;
            this.labelZpntxtError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpntxtError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZpsdel
            // 
            this.checkBox_textBoxZpsdel.Name = "checkBox_textBoxZpsdel";
            this.checkBox_textBoxZpsdel.Location = new System.Drawing.Point(5, 5 + 63);
            this.checkBox_textBoxZpsdel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpsdel.Text = "sdělení pitvajícího lékaře";
            this.checkBox_textBoxZpsdel.AutoEllipsis = true;
            this.checkBox_textBoxZpsdel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZpsdel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZpsdel
            // 
            this.textBoxZpsdel.Name = "textBoxZpsdel";

            this.textBoxZpsdel.Location = new System.Drawing.Point(156, 5 + 63);
            this.textBoxZpsdel.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpsdel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpsdel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpsdel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpsdelError
            // 
            this.labelZpsdelError.Name = "labelZpsdelError";

            this.labelZpsdelError.Location = new System.Drawing.Point(457, 5 + 63);
            this.labelZpsdelError.Size = new System.Drawing.Size(150, 21);
            this.labelZpsdelError.AutoEllipsis = true;
            this.labelZpsdelError.ForeColor = System.Drawing.Color.Red;
            this.labelZpsdelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpsdelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerZpitdaum
            // 
            this.checkBox_nullableDatePickerZpitdaum.Name = "checkBox_nullableDatePickerZpitdaum";
            this.checkBox_nullableDatePickerZpitdaum.Location = new System.Drawing.Point(5, 5 + 84);
            this.checkBox_nullableDatePickerZpitdaum.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerZpitdaum.Text = "datum úmrtí v části Pitva";
            this.checkBox_nullableDatePickerZpitdaum.AutoEllipsis = true;
            this.checkBox_nullableDatePickerZpitdaum.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
            this.checkBox_nullableDatePickerZpitdaum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerZpitdaum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerZpitdaum
            // 
            this.nullableDatePickerZpitdaum.Name = "nullableDatePickerZpitdaum";

            this.nullableDatePickerZpitdaum.Location = new System.Drawing.Point(156, 5 + 84);
            this.nullableDatePickerZpitdaum.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerZpitdaum.SetToolTip("podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
            this.nullableDatePickerZpitdaum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerZpitdaum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpitdaumError
            // 
            this.labelZpitdaumError.Name = "labelZpitdaumError";

            this.labelZpitdaumError.Location = new System.Drawing.Point(457, 5 + 84);
            this.labelZpitdaumError.Size = new System.Drawing.Size(150, 21);
            this.labelZpitdaumError.AutoEllipsis = true;
            this.labelZpitdaumError.ForeColor = System.Drawing.Color.Red;
            this.labelZpitdaumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpitdaumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZpitcasum
            // 
            this.checkBox_textBoxZpitcasum.Name = "checkBox_textBoxZpitcasum";
            this.checkBox_textBoxZpitcasum.Location = new System.Drawing.Point(5, 5 + 105);
            this.checkBox_textBoxZpitcasum.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZpitcasum.Text = "čas úmrtí v části Pitva";
            this.checkBox_textBoxZpitcasum.AutoEllipsis = true;
            this.checkBox_textBoxZpitcasum.SetToolTip("pokyny: čtyřmístný údaj ve tvaru HHMM");
            this.checkBox_textBoxZpitcasum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZpitcasum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZpitcasum
            // 
            this.textBoxZpitcasum.Name = "textBoxZpitcasum";

            this.textBoxZpitcasum.Location = new System.Drawing.Point(156, 5 + 105);
            this.textBoxZpitcasum.Size = new System.Drawing.Size(300, 21);
            this.textBoxZpitcasum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZpitcasum.SetToolTip("pokyny: čtyřmístný údaj ve tvaru HHMM");
            this.textBoxZpitcasum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZpitcasum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpitcasumError
            // 
            this.labelZpitcasumError.Name = "labelZpitcasumError";

            this.labelZpitcasumError.Location = new System.Drawing.Point(457, 5 + 105);
            this.labelZpitcasumError.Size = new System.Drawing.Size(150, 21);
            this.labelZpitcasumError.AutoEllipsis = true;
            this.labelZpitcasumError.ForeColor = System.Drawing.Color.Red;
            this.labelZpitcasumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpitcasumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedZpitodhad
            // 
            this.checkBox_comboBoxTypedZpitodhad.Name = "checkBox_comboBoxTypedZpitodhad";
            this.checkBox_comboBoxTypedZpitodhad.Location = new System.Drawing.Point(5, 5 + 126);
            this.checkBox_comboBoxTypedZpitodhad.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedZpitodhad.Text = "datum úmrtí v části Pitva je určeno na základě odhadu";
            this.checkBox_comboBoxTypedZpitodhad.AutoEllipsis = true;
            this.checkBox_comboBoxTypedZpitodhad.SetToolTip("pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
            this.checkBox_comboBoxTypedZpitodhad.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedZpitodhad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedZpitodhad
            // 
            this.comboBoxTypedZpitodhad.Name = "comboBoxTypedZpitodhad";

            this.comboBoxTypedZpitodhad.Location = new System.Drawing.Point(156, 5 + 126);
            this.comboBoxTypedZpitodhad.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedZpitodhad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedZpitodhad.DisplayMember = "Text";
            this.comboBoxTypedZpitodhad.ValueMember = "Value";
            this.comboBoxTypedZpitodhad.SetToolTip("pokyny: 1 = ano, 2 = ne podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\" a zároveň zpitva = 1");
            this.comboBoxTypedZpitodhad.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedZpitodhad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZpitodhad_RefResolver
            // 
            this.linkLabelZpitodhad_RefResolver.Name = "linkLabelZpitodhad_RefResolver";

            this.linkLabelZpitodhad_RefResolver.Location = new System.Drawing.Point(457 + 46 * 0, 5 + 126);
            this.linkLabelZpitodhad_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZpitodhad_RefResolver.Text = "Zobrazit";
            this.linkLabelZpitodhad_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZpitodhad_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZpitodhad_RefResolver2
            // 
            this.linkLabelZpitodhad_RefResolver2.Name = "linkLabelZpitodhad_RefResolver2";

            this.linkLabelZpitodhad_RefResolver2.Location = new System.Drawing.Point(457 + 46 * 1, 5 + 126);
            this.linkLabelZpitodhad_RefResolver2.Size = new System.Drawing.Size(45, 21);
        }
    }
}
