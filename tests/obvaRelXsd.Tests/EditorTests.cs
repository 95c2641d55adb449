/*
 * Checks that the generated WinForms editors are looked up by model type, show the model's lists
 * as grid rows, and write edits straight back into the bound model, including optional fields
 * behind a checkbox and choice fields behind radio buttons.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Xunit;

namespace obvaRelXsd.Tests
{
    /// <summary>WinForms: runs under Xvfb (xvfb-run -a dotnet test).</summary>
    public class EditorTests
    {
        /// <summary>
        /// Registering the assembly once, before any test runs, lets GetBoundUserControl find the
        /// editor type for each model.
        /// </summary>
        static EditorTests() => DeserializerMapper.Register(typeof(UserControlDocumentType).Assembly);

        [Fact]
        public void DocumentEditor_IsFoundForTheModel_AndBindsItsParts()
        {
            var doc = new Document();
            doc.AccessControl.UserAccessControl.Add(new UserAccessControlType { Identity = new IdentityType { Address = "alice@localhost" } });
            doc.Block.Add(Blocks.New(Blocks.Set("Name", "a")));
            doc.Block.Add(Blocks.New(Blocks.Set("Name", "b")));

            var c = (UserControlDocumentType)UserControlUtil.GetBoundUserControl(doc, new Ctx());
            // One grid row per block, and one per access entry.
            Assert.Equal(2, c.dataGridViewExBlock.Rows.Count);
            Assert.Equal(1, c.userControlAccessControl.dataGridViewExUserAccessControl.Rows.Count);

            var block = new UserControlBlockType();
            block.Bind(doc.Block[0]);
            // Ticking the checkbox enables the optional Key field, and typed text lands in the
            // bound block at once.
            block.checkBox_textBoxKey.Checked = true;
            block.textBoxKey.Text = "key";
            Assert.Equal("key", doc.Block[0].Key);
            Assert.Equal(1, block.dataGridViewExDocumentAction.Rows.Count);
        }

        [Fact]
        public void IdentityEditor_WritesItsFieldsBack()
        {
            var access = new UserAccessControlType { Identity = new IdentityType { Address = "alice@localhost" } };
            var c = (UserControlUserAccessControlType)UserControlUtil.GetBoundUserControl(access, new Ctx());
            var identity = c.userControlIdentity;
            Assert.Equal("alice@localhost", identity.textBoxAddress.Text);
            // Name starts unset, so its checkbox starts unticked.
            Assert.False(identity.checkBox_textBoxName.Checked);

            identity.textBoxName.Text = "Alice";
            Assert.Equal("Alice", access.Identity.Name);
            // Unticking the checkbox clears the field in the model to null, not just in the form.
            identity.checkBox_textBoxName.Checked = false;
            Assert.Null(access.Identity.Name);
        }

        [Fact]
        public void ValueChoiceEditor_KeepsOneKindChosen()
        {
            var value = new AnyValueType.__choiceType_0 { StringValue = "text" };
            var c = (UserControl_choice_0)UserControlUtil.GetBoundUserControl(value, new Ctx());
            Assert.Equal("text", c.textBoxStringValue.Text);
            Assert.True(c.radioButton_textBoxStringValue.Checked);

            // Selecting the integer option and giving it a value clears the string, so only one
            // kind is set at a time.
            c.radioButton_nullableInt32TextBoxIntValue.Checked = true;
            c.nullableInt32TextBoxIntValue.Value = 5;
            Assert.Null(value.StringValue);
            Assert.Equal(5, value.IntValue);
        }
    }
}
