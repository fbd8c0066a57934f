using System;
using System.Windows.Forms;

namespace TimeWork
{
    /// <summary>Further names that desktop forms give TB's members, chiefly the options their designers set.</summary>
    public partial class TB
    {
        public HorizontalAlignment align
        {
            get { return text_align; }
            set { text_align = value; }
        }

        public bool is_required
        {
            get { return required; }
            set { required = value; }
        }

        /// <summary>An empty box is allowed when it is not required.</summary>
        public bool allow_empty
        {
            get { return !required; }
            set { required = !value; }
        }

        public bool is_number
        {
            get { return only_number; }
            set { only_number = value; }
        }

        public int max_length
        {
            get { return max_len; }
            set { max_len = value; }
        }

        public bool multi_line
        {
            get { return Multiline; }
            set { Multiline = value; }
        }

        public bool password
        {
            get { return UseSystemPasswordChar; }
            set { UseSystemPasswordChar = value; }
        }

        public bool read_only
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        public bool is_email { get; set; }
        public bool is_float { get; set; }
        public bool is_persian { get; set; }
    
        /// <summary>Typing only Latin text: Persian letters are not accepted.</summary>
        public bool is_english
        {
            get { return !allow_persian; }
            set { allow_persian = !value; }
        }

        public bool is_tel
        {
            get { return is_phone; }
            set { is_phone = value; }
        }

        public char password_char
        {
            get { return PasswordChar; }
            set { PasswordChar = value; }
        }

        /// <summary>The box's height in lines of its font (a multi-line box).</summary>
        public int line_count
        {
            get { return Height / Math.Max(1, Font.Height); }
            set { if (Multiline) Height = value * Font.Height + 6; }
        }

        public bool is_date { get; set; }
    }
}
