/*
 * Describes one combo box entry: an image index, a text, an optional font and back and fore
 * colours. The text may hold tab-separated columns, which SubTexts reads and writes as an array
 * over the same stored string. Each parameterised constructor passes through Initialize, with the
 * string-array overloads joining their parts with tabs first.
 */
using System.Drawing;

namespace Toolbox
{
    public class BComboBoxItem
    {
        #region Variables

        /// <summary>
        /// -1, an empty string, null and Color.Empty are the values the parameterless constructor
        /// leaves in place.
        /// </summary>
        private int	_imageIndex=-1;
		private string	_text=string.Empty;
		private Font	_font =null;
		private Color	_backColor=Color.Empty;
		private Color	_foreColor=Color.Empty;

        #endregion

        #region Properties

        public int ImageIndex
		{
			get{return _imageIndex;}
			set{_imageIndex=value;}
		}

		public string Text
		{
			get{return _text;}
			set{_text=value;}
		}

		/// <summary>
		/// Splits on tabs on every read: "A\tB" yields {"A","B"}, text without tabs yields a
		/// one-element array, and setting {"x","y"} stores "x\ty". If Text was set to null, reading
		/// throws.
		/// </summary>
		public string[] SubTexts
		{
			get{return _text.Split('\t');}
			set{_text=string.Join("\t",value);}
		}

		public Font Font
		{
			get{return _font;}
			set{_font=value;}
		}

		public Color BackColor
		{
			get{return _backColor;}
			set{_backColor=value;}
		}

		public Color ForeColor
		{
			get{return _foreColor;}
			set{_foreColor=value;}
		}

        #endregion

        #region Konstructors

        public BComboBoxItem()
		{
		}

		public BComboBoxItem(string text)
		{
			Initialize(-1,text,null,Color.Empty,Color.Empty);
		}

		public BComboBoxItem(int imageIndex,string text)
		{
			Initialize(imageIndex,text,null,Color.Empty,Color.Empty);
		}
		
		public BComboBoxItem(int imageIndex,string[] subTexts)
		{
			Initialize(imageIndex,string.Join("\t",subTexts),null,Color.Empty,Color.Empty);
		}

		public BComboBoxItem(int imageIndex,string text,Font font)
		{
			Initialize(imageIndex,text,font,Color.Empty,Color.Empty);
		}
		
		public BComboBoxItem(int imageIndex,string[] subTexts,Font font)
		{
			Initialize(imageIndex,string.Join("\t",subTexts),font,Color.Empty,Color.Empty);
		}
		
		public BComboBoxItem(int imageIndex,string text, Color backColor,Color foreColor)
		{
			Initialize(imageIndex,text,null,backColor,foreColor);
		}
		
		public BComboBoxItem(int imageIndex,string[] subTexts, Color backColor,Color foreColor)
		{
			Initialize(imageIndex,string.Join("\t",subTexts),null,backColor,foreColor);
		}
		
		public BComboBoxItem(int imageIndex,string text,Font font,Color backColor,Color foreColor)
		{
			Initialize(imageIndex,text,font,backColor,foreColor);
		}
		
		public BComboBoxItem(int imageIndex,string[] subTexts,Font font,Color backColor,Color foreColor)
		{
			Initialize(imageIndex,string.Join("\t",subTexts),font,backColor,foreColor);
		}
		
		/// <summary>
		/// Sets all five fields at once, so the constructor overloads differ only in which
		/// arguments they replace with -1, null or Color.Empty.
		/// </summary>
		private void Initialize(int imageIndex,string text,Font font, Color backColor,Color foreColor)
		{
			_imageIndex=imageIndex;
			_text=text;
			_font=font;
			_backColor=backColor;
			_foreColor=foreColor;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the full stored text, tabs included, not just the first column.
        /// </summary>
        public override string ToString()
		{
			return _text;
		}

        #endregion
    }
}
