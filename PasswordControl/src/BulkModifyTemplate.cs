/*
 * Describes one attribute change: the attribute name, its value type, the modify mode, the new
 * values and whether placeholders in them are expanded. The first constructor stores a single
 * value unless the mode is Clear. The second leaves NewValues empty for the caller to fill.
 */
using System;
using System.Collections;

namespace PasswordControl
{
    public class BulkModifyTemplate
    {
        public enum FrameworkTypes
        {
            String,
            Int32,
            Boolean,
            ByteArray,
            DateTime,
            IADsLargeInteger,
            IADsDNWithString,
            IADsDNWithBinary,
            IADsSecurityDescriptor,
            NotApplicable,
            BrokenConnectionActions,
            ReconnectionActions
        }

        public enum ModifyModes
        {
            Replace,
            Append,
            Remove,
            Clear,
            None
        }


        public string Attribute;
        public ArrayList NewValues;

        /// <summary>
        /// Starts empty so StartsWith("PATH:") can run on a template that never sets it.
        /// </summary>
        public string Instructions = "";
        public ModifyModes ModifyMode;
        public bool ReplacePlaceHolders = true;

        public FrameworkTypes FrameworkType;

        public BulkModifyTemplate(string attribute, object newValue, FrameworkTypes type, ModifyModes modifyMode, bool replacePlaceHolders)
        {
            NewValues = new ArrayList();
            Attribute = attribute;
            FrameworkType = type;
            // A Clear template carries no values, even when one is passed.
            if (modifyMode != ModifyModes.Clear)
            {
                NewValues.Add(newValue);
            }
            ModifyMode = modifyMode;
            ReplacePlaceHolders = replacePlaceHolders;

        }

        public BulkModifyTemplate(string attribute, FrameworkTypes type, ModifyModes modifyMode, bool replacePlaceHolders)
        {
            NewValues = new ArrayList();
            Attribute = attribute;
            FrameworkType = type;
            ModifyMode = modifyMode;
            ReplacePlaceHolders = replacePlaceHolders;

        }
    }
}
