using System.Linq;
using System.Xml;
using System.Globalization;

namespace GalbeLio.Strings
{
    /// <summary>
    /// One named UI text entry with the optional code, translator note, validator and line count
    /// that translators edit alongside it.
    /// </summary>
    public class UIString
    {
        #region Fields
        private string _string;

        private string _code;

        private string _name;

        private string _noteToTranslator;

        /// <summary>
        /// Defaults to one line; any value above one is the only case written out as a "lines"
        /// attribute.
        /// </summary>
        private int _maxLines = 1;

        private string _validator = null;
        #endregion

        #region Constructors
        public UIString(string name, string theString)
        {
            this._name = name;
            this._string = theString;

            this._code = null;
            this._noteToTranslator = null;
            this._validator = null;
            this._maxLines = 1;
        }

        public UIString(string name, string theString, string code)
        {
            this._name = name;
            this._string = theString;

            this._code = code;
            this._noteToTranslator = null;
            this._validator = null;
            this._maxLines = 1;
        }

        public UIString(string name, string theString, string code, string noteToTranslator, string validator, int maxLines)
        {
            this._name = name;
            this._string = theString;

            this._code = code;
            this._noteToTranslator = noteToTranslator;
            this._validator = validator;
            this._maxLines = maxLines;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Copies every field into a new instance, so renaming or editing the copy leaves the set
        /// that holds the original untouched.
        /// </summary>
        public UIString Clone()
        {
            return new UIString(this._name, this._string, this._code, this._noteToTranslator, this._validator, this._maxLines);
        }

        /// <summary>
        /// Always writes name and text; code, note and validator are written only when non-empty,
        /// and lines only when above one. A round trip through LoadFromXml therefore turns empty
        /// optional values into null and restores them unchanged otherwise.
        /// </summary>
        public XmlNode CreateXmlNode(XmlDocument doc)
        {
            XmlNode stringNode = doc.CreateNode(XmlNodeType.Element, "string", "");

            XmlAttribute a = doc.CreateAttribute("name");
            a.InnerText = this._name;
            stringNode.Attributes.Append(a);

            stringNode.InnerText = this.Text;

            if (!string.IsNullOrEmpty(this._code))
            {
                a = doc.CreateAttribute("code");
                a.InnerText = this._code;
                stringNode.Attributes.Append(a);
            }

            if (!string.IsNullOrEmpty(this._noteToTranslator))
            {
                a = doc.CreateAttribute("note");
                a.InnerText = this._noteToTranslator;
                stringNode.Attributes.Append(a);
            }

            if (!string.IsNullOrEmpty(this._validator))
            {
                a = doc.CreateAttribute("validator");
                a.InnerText = this._validator;
                stringNode.Attributes.Append(a);
            }

            if (this._maxLines > 1)
            {
                a = doc.CreateAttribute("lines");
                // Invariant culture keeps the number readable by the invariant-culture parse in
                // LoadFromXml.
                a.InnerText = this._maxLines.ToString(CultureInfo.InvariantCulture);
                stringNode.Attributes.Append(a);
            }

            return stringNode;
        }
        #endregion

        #region Properties
        public string Validator
        {
            get
            {
                return this._validator;
            }

            set
            {
                this._validator = value;
            }
        }

        public int MaxLines
        {
            get
            {
                return this._maxLines;
            }

            set
            {
                this._maxLines = value;
            }
        }
        public string NoteToTranslator
        {
            get
            {
                return this._noteToTranslator;
            }

            set
            {
                this._noteToTranslator = value;
            }
        }

        public string Text
        {
            get
            {
                return this._string;
            }

            set
            {
                this._string = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        public string Code
        {
            get
            {
                return this._code;
            }

            set
            {
                this._code = value;
            }
        }
        #endregion

        /// <summary>
        /// Returns null when the name attribute is missing or empty, and callers skip such nodes.
        /// The code attribute is always read, but the note, validator and line count are read only
        /// for editing; otherwise they keep their defaults.
        /// </summary>
        public static UIString LoadFromXml(XmlNode node, bool loadForEditing)
        {
            XmlAttribute a = node.Attributes["name"];

            if (a != null)
            {
                string name = a.InnerText;

                if (!string.IsNullOrEmpty(name))
                {
                    string strCode = null;
                    string strNoteToTranslator = null;
                    string strValidator = null;
                    int iMaxLines = 1;

                    XmlAttribute codeAttrib = node.Attributes["code"];

                    if (codeAttrib != null && codeAttrib.InnerText.Length > 0)
                    {
                        strCode = codeAttrib.InnerText;
                    }

                    if (loadForEditing)
                    {
                        a = node.Attributes["note"];

                        if (a != null && a.InnerText.Length > 0)
                        {
                            strNoteToTranslator = a.InnerText;
                        }

                        a = node.Attributes["validator"];

                        if (a != null && a.InnerText.Length > 0)
                        {
                            strValidator = a.InnerText;
                        }

                        a = node.Attributes["lines"];

                        if (a != null && a.InnerText.Length > 0)
                        {
                            // A value that is not an integer, such as "two", falls back to one
                            // line instead of failing the whole load.
                            if (!int.TryParse(a.InnerText, NumberStyles.Integer, CultureInfo.InvariantCulture, out iMaxLines))
                            {
                                iMaxLines = 1;
                            }
                        }
                    }

                    return new UIString(name, node.InnerText, strCode, strNoteToTranslator, strValidator, iMaxLines);
                }
            }

            return null;
        }
    }
}
