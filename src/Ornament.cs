/*
 * Turns a text string into a /tellraw command in which each character is its own component, styled
 * by range-based ornaments. TextClass keeps the ornament list and sends one Refresh event whenever
 * the list changes or a listed ornament's range changes. BaseOrnament holds a half-open [start,
 * end) character range whose setters adjust the other end when the two cross. The subclasses add a
 * color, a click command, or italic/bold/strikethrough flags. A handler must be attached to
 * TextClass.Refresh before any list change, because RunRefresh invokes it without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;

namespace CommandEdit
{
    class TextClass
    {
        /// <summary>
        /// Ornaments are applied in list order, so for each character their entries appear in the
        /// order they were added.
        /// </summary>
        List<BaseOrnament> _list;

        event EventHandler _refresh;
        public event EventHandler Refresh
        {
            add
            {
                this._refresh += value;
            }
            remove
            {
                this._refresh -= value;
            }
        }
        public TextClass()
        {
            _list = new List<BaseOrnament>();
        }
        /// <summary>
        /// 新しいプロパティを追加します
        /// </summary>
        /// <param name="setting"></param>
        public void AddSetting(BaseOrnament setting)
        {
            _list.Add(setting);
            // Forwards each ornament's range changes to this class's own Refresh, so listeners see
            // edits made through the ornament itself.
            setting.Refresh += new EventHandler(setting_Refresh);
            RunRefresh();
        }

        void setting_Refresh(object sender, EventArgs e)
        {
            RunRefresh();
        }

        /// <summary>
        /// プロパティを取得します
        /// </summary>
        /// <returns></returns>
        public BaseOrnament[] getSetting()
        {
            return _list.ToArray();
        }
        /// <summary>
        /// プロパティを削除します
        /// </summary>
        /// <returns></returns>
        public void Delete(BaseOrnament Item)
        {
            _list.Remove(Item);
            RunRefresh();
        }
        /// <summary>
        /// プロパティを置き換えます
        /// </summary>
        /// <param name="item">置き換えるプロパティを指定</param>
        /// <param name="index">置き換え先を指定</param>
        public void Rep(BaseOrnament item, int index)
        {
            // Removing and then inserting keeps every other ornament at its index, and it throws
            // if index is outside the list.
            _list.RemoveAt(index);
            _list.Insert(index, item);
            item.Refresh += new EventHandler(setting_Refresh);
            RunRefresh();
        }

        /// <summary>
        /// プロパティを初期化します
        /// </summary>
        public void Delete()
        {
            _list.Clear();
            RunRefresh();
        }
        /// <summary>
        /// リフレッシュを強制的に起動します
        /// </summary>
        public void RunRefresh()
        {
            // The handler receives the live list as sender, not a copy, so it sees changes made
            // after the event.
            _refresh(_list, new EventArgs());
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslash added before a quote
        /// is not doubled again; for example, it's becomes it\'s.
        /// </summary>
        static string Escape(string s)
        {
            if (s == null) return s;
            return s.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// プロパティを使用して、コマンドを作成します
        /// </summary>
        /// <param name="BaseText">コマンドのもととなる文字列</param>
        /// <returns></returns>
        public string getCommand(string BaseText)
        {
            // An empty string gives null rather than a command with an empty extra array.
            if (BaseText.Length == 0) return null;

            StringBuilder st = new StringBuilder();//追記のためにStringBuilderを使用
            st.Append("/tellraw @a {text:'', extra:[");//前置き

            //一文字ごとに動かす
            for (int i = 0; i < BaseText.Length; i++)
            {
                char a = BaseText[i];//文字を取得
                st.Append("{");
                st.Append("text:'");
                st.Append(Escape(a.ToString()));
                st.Append("'");

                // A character covered by no ornament gets only its text entry; for example, "ab"
                // with a red range [0,1) gives extra:[{text:'a',color:red},{text:'b'}].
                string Category = "";//カウンタの"Category"に挿入する文字列を格納する
                foreach (BaseOrnament a2 in this._list)
                {
                    if (!a2.IndexToTarget(i)) continue;
                    // Puts a comma before each ornament's entry unless the text already ends in
                    // one, so two matching ornaments give ",color:red,italic:false,...".
                    if (Category == "" || Category.Substring(Category.Length - 1, 1) != ",") Category += ",";
                    if (a2 is ColorOrnament)
                    {
                        // A named color is lowercased with its words joined by '_', e.g. Color.DarkRed
                        // gives "dark_red". Other colors are written as '#rrggbb'.
                        Color c = ((ColorOrnament)a2).Color;
                        // A color that is not a known, non-system color falls back to hex; for
                        // example, FromArgb(255,16,32,48) masks off alpha and gives '#102030'.
                        Category += "color:" + (c.IsKnownColor && !c.IsSystemColor ? Regex.Replace(c.Name, "(?<=.)([A-Z])", "_$1").ToLower() : "'#" + (c.ToArgb() & 0xFFFFFF).ToString("x6") + "'");
                    }
                    else if (a2 is ClickOrnament)
                    {
                        // A ClickOrnament whose Value was never set contributes value:'' here,
                        // because Escape passes null through and concatenation treats it as empty.
                        Category += "clickEvent:{ action:run_command, value:'" + Escape(((ClickOrnament)a2).Value) + "' }";
                    }
                    else if (a2 is TextOranament)
                    {
                        TextOranament a3 = (TextOranament)a2;
                        // Every flag is written even when false, because bool.ToString gives
                        // "True"/"False" and these are lowercased to JSON-style literals.
                        Category += "italic:" + a3.Italic.ToString().ToLower();
                        Category += ",strikethrough:" + a3.Strike.ToString().ToLower();
                        Category += ",bold:" + a3.Bold.ToString().ToLower();
                    }
                }
                st.Append(Category);
                st.Append("}");
                // The comma goes between components only, so the last component is followed
                // directly by "]}".
                if (i != BaseText.Length - 1) st.Append(","); //カウンタが最後でなければ挿入                

            }
            st.Append("]}");
            return st.ToString();
        }
    }

    public class BaseOrnament
    {
        int _startIndex;
        int _endIndex;

        event EventHandler _refresh;


        public event EventHandler Refresh
        {
            add
            {
                this._refresh += value;
            }
            remove
            {
                this._refresh -= value;
            }
        }

        /// <summary>
        /// 対象の開始文字指定
        /// </summary>
        public int StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                if (0 > value)
                {
                    throw new ArgumentOutOfRangeException("値は0以上でなければなりません(現在の値:" + value + ")");
                }
                else
                {
                    // A start past the end puts the end one past it, giving a one-character range.
                    if (this._endIndex < value)
                    {
                        // For example, with end 3, setting start 5 gives [5,6). When start equals
                        // end, the branch is skipped and the range stays empty.
                        this._endIndex = value + 1;
                        this._startIndex = value;
                    }
                    else
                    {
                        this._startIndex = value;
                    }
                    // Refresh fires after the new value is stored, so handlers read the new indexes.
                    if (_refresh != null) _refresh(this, new EventArgs());
                }
            }
        }
        /// <summary>
        /// 対象の終了文字指定
        /// </summary>
        public int EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                if (0 > value)
                {
                    throw new ArgumentOutOfRangeException("値は0以上でなければなりません(現在の値:" + value + ")");
                }
                else
                {
                    // A new end below the start pulls the start to one before it; for example,
                    // start 4 and end set to 2 give [1,2).
                    if (this._startIndex > value)
                    {
                        if ((value - 1) < 0)
                        {
                            // Only value 0 reaches this branch, and the value is then ignored: the
                            // end becomes start + 1 and the start is kept.
                            this._endIndex = this._startIndex + 1;
                            if (_refresh != null) _refresh(this, new EventArgs());
                            return;
                        }
                        this._startIndex = value - 1;
                        this._endIndex = value;
                    }
                    else
                    {
                        this._endIndex = value;
                    }
                    if (_refresh != null) _refresh(this, new EventArgs());
                }
            }
        }

        public void IndexSort(int Count)
        {
            // A range starting at 0 is never shifted. Otherwise both ends move down by Count, and
            // a result below 0 throws from the setter and leaves that field as it was.
            if ((this.StartIndex - 1) == -1) { return; }
            // Goes through the setters, so with [3,5) and Count 2, the start becomes 1 and then
            // the end becomes 3, firing Refresh twice before the explicit call below.
            this.StartIndex -= Count;
            this.EndIndex -= Count;
            _refresh(this, new EventArgs());
        }

        public bool IndexToTarget(int i)
        {
            // The end is exclusive, so [2,4) covers indexes 2 and 3.
            return (_startIndex <= i && _endIndex > i);
        }
    }

    class ColorOrnament : BaseOrnament
    {
        public ColorOrnament(Color _color)
        {
            // Setting the color does not raise Refresh, since only the index setters fire it.
            Color = _color;
        }
        /// <summary>
        /// 色を取得、または変更します
        /// </summary>
        public Color Color
        {
            get;
            set;
        }
    }
    class TextOranament : BaseOrnament
    {
        /// <summary>
        /// 各プロパティの指定をして初期化します
        /// </summary>
        /// <param name="_Italic">斜体指定</param>
        /// <param name="_Bold">太字指定</param>
        /// <param name="_Strike">打ち消し線指定</param>
        public TextOranament(bool _Italic, bool _Bold, bool _Strike)
        {
            this.Italic = _Italic;
            this.Bold = _Bold;
            this.Strike = _Strike;
        }
        /// <summary>
        /// All flags start false, which still writes all three false flags into the command for the
        /// covered range.
        /// </summary>
        public TextOranament()
        {
            this.Italic = false;
            this.Bold = false;
            this.Strike = false;
        }
        /// <summary>
        /// 斜体にします
        /// </summary>
        public bool Italic { get; set; }
        /// <summary>
        /// 太字にします
        /// </summary>
        public bool Bold { get; set; }
        /// <summary>
        /// 打ち消し線を表示します
        /// </summary>
        public bool Strike { get; set; }
    }
    class ClickOrnament : BaseOrnament
    {
        string _value;

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Only the leading slash is checked, and a null value throws from StartsWith
                // before this check can run.
                if (!value.StartsWith("/")) throw new ArgumentException("コマンドは '/' から始まらなければなりません");
                _value = value;
            }
        }
    }
}
