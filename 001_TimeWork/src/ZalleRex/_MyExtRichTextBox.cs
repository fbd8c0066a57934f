using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleRex
{
    /// <summary>An object held in the text of a _MyExtRichTextBox: cp is its character position,
    /// dwUser the tag it was inserted with.</summary>
    public struct REOBJECT
    {
        public int cp;
        public uint dwUser;
    }

    /// <summary>A rich text box that holds tagged objects in its text: each object is one U+FFFC
    /// character, and the box keeps their tags in text order as the text is edited.</summary>
    public class _MyExtRichTextBox : RichTextBox
    {
        public const char ObjectChar = '\uFFFC';

        readonly List<uint> tags = new List<uint>();
        string last_text = "";
        bool inserting;

        /// <summary>Puts one object character, tagged with tag, at the caret (in place of the selection).</summary>
        public void InsertControl(Control control, uint tag)
        {
            sync();
            int at = count_objects(Text, SelectionStart);
            int replaced = count_objects(SelectedText, int.MaxValue);
            inserting = true;
            SelectedText = ObjectChar.ToString();
            inserting = false;
            if (at > tags.Count) at = tags.Count;
            tags.RemoveRange(at, Math.Min(replaced, tags.Count - at));
            tags.Insert(at, tag);
            last_text = Text;
        }

        /// <summary>The objects in text order, each with its current position.</summary>
        public REOBJECT[] GetAllObjects()
        {
            List<REOBJECT> list = new List<REOBJECT>();
            string text = Text;
            for (int i = 0; i < text.Length; i++)
                if (text[i] == ObjectChar)
                    list.Add(new REOBJECT { cp = i, dwUser = list.Count < tags.Count ? tags[list.Count] : 0u });
            return list.ToArray();
        }

        /// <summary>Keeps the tags in step with the text: the objects of an erased stretch lose their
        /// tags, object characters typed or pasted in get tag 0.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!inserting) sync();
            base.OnTextChanged(e);
        }

        void sync()
        {
            string text = Text;
            if (text != last_text)
            {
                int head = 0;
                while (head < text.Length && head < last_text.Length && text[head] == last_text[head]) head++;
                int tail = 0;
                while (tail < text.Length - head && tail < last_text.Length - head
                    && text[text.Length - 1 - tail] == last_text[last_text.Length - 1 - tail]) tail++;
                int at = count_objects(last_text, head);
                int removed = count_objects(last_text.Substring(head, last_text.Length - head - tail), int.MaxValue);
                int added = count_objects(text.Substring(head, text.Length - head - tail), int.MaxValue);
                if (at > tags.Count) at = tags.Count;
                tags.RemoveRange(at, Math.Min(removed, tags.Count - at));
                for (int i = 0; i < added; i++) tags.Insert(at, 0u);
                last_text = text;
            }
        }

        static int count_objects(string text, int end)
        {
            int n = 0;
            for (int i = 0; i < text.Length && i < end; i++)
                if (text[i] == ObjectChar) n++;
            return n;
        }
    }
}
