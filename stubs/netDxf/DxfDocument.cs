// Replacement of netDxf (document, blocks, ASCII DXF R2000 writer and reader): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using netDxf.Blocks;
using netDxf.Entities;
using netDxf.Tables;

namespace netDxf
{
    /// <summary>
    /// DxfDocument only gathers entities and blocks: Save hands them to DxfWriter and Load to
    /// DxfReader. The writer names each layer, linetype, text style, dimension style and block the
    /// first time one passes through P, adding it to its table list. For that reason it writes the
    /// entities and blocks into separate buffers before the tables, and joins all sections in file
    /// order only at the end. Handles come from one counter, and $HANDSEED is taken last so it lies
    /// above every handle used. The reader splits the file into code/value records, fills the
    /// tables and blocks in order, and turns entity records into entities only after every table is
    /// known.
    /// </summary>
    public class DxfDocument
    {
        internal readonly List<EntityObject> Entities = new List<EntityObject>();
        /// <summary>
        /// Nothing reads this flag, and every dimension builds its own block when written; in
        /// netDxf the flag decides whether dimension blocks are built at all.
        /// </summary>
        public bool BuildDimensionBlocks { get; set; }
        public List<Block> Blocks { get; } = new List<Block>();
        public void AddEntity(EntityObject entity) => Entities.Add(entity ?? throw new ArgumentNullException(nameof(entity)));

        /// <summary>Writes the drawing; the folder is created when missing.</summary>
        public bool Save(string file)
        {
            file = Path.GetFullPath(LocalPath(file));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, new DxfWriter().Write(this), Encoding.ASCII);
            return true;
        }

        public static DxfDocument Load(string file) => DxfReader.Read(LocalPath(file));

        /// <summary>The callers build paths with backslashes.</summary>
        static string LocalPath(string file) => file.Replace('\\', Path.DirectorySeparatorChar);
    }

    internal class DxfWriter
    {
        StringBuilder sb = new StringBuilder();
        int next = 1;
        internal string Owner;
        readonly Dictionary<object, string> names = new Dictionary<object, string>();
        readonly Dictionary<string, object> taken = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<Block, string> records = new Dictionary<Block, string>();
        readonly List<Linetype> linetypes = new List<Linetype>();
        readonly List<Layer> layers = new List<Layer>();
        readonly List<TextStyle> styles = new List<TextStyle>();
        readonly List<DimensionStyle> dimstyles = new List<DimensionStyle>();
        readonly List<Block> blocks = new List<Block>();

        internal string Handle() => (next++).ToString("X");

        internal void P(int code, object value) => sb.Append(code).Append('\n').Append(Str(value)).Append('\n');
        internal void XY(int code, Vector2 v) { P(code, v.X); P(code + 10, v.Y); P(code + 20, 0.0); }
        internal void XYZ(int code, Vector3 v) { P(code, v.X); P(code + 10, v.Y); P(code + 20, v.Z); }

        internal void Ent(EntityObject e, string type, string subclass, string handle = null)
        {
            P(0, type); P(5, handle ?? Handle()); P(330, Owner);
            if (subclass == null) return;
            P(100, "AcDbEntity"); P(8, e.Layer ?? Layer.Zero);
            if (e.Color != null) P(62, e.Color.Index);
            if (e.LinetypeScale != 1) P(48, e.LinetypeScale);
            P(100, subclass);
        }

        /// <summary>MText contents: chunks of 250 characters (3) and the last one (1), never cutting a \U+XXXX escape.</summary>
        internal void Text(string text)
        {
            string s = Encode(text);
            while (s.Length > 250)
            {
                int n = 250, k = s.LastIndexOf('\\', n - 1, 6);
                if (k >= 0) n = k;
                P(3, s.Substring(0, n)); s = s.Substring(n);
            }
            P(1, s);
        }

        static string Encode(string s)
        {
            var b = new StringBuilder();
            foreach (char c in s) if (c < 128) b.Append(c); else b.Append("\\U+").Append(((int)c).ToString("X4"));
            return b.ToString();
        }

        string Str(object v)
        {
            switch (v)
            {
                case string s: return Encode(s);
                case double d: return d.ToString("0.##########", CultureInfo.InvariantCulture);
                case Linetype t: return Encode(Name(t, t.Name, true, linetypes));
                case Layer l: return Encode(Name(l, l.Name, true, layers));
                case TextStyle t: return Encode(Name(t, t.Name, true, styles));
                case DimensionStyle d: return Encode(Name(d, d.Name, false, dimstyles));
                case Block b: return Encode(Name(b, b.Name, false, blocks));
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The table name of o: objects of one kind with the same name are merged (layers, linetypes, text styles) or renamed (dimension styles, blocks).</summary>
        string Name<T>(T o, string name, bool merge, List<T> list)
        {
            if (names.TryGetValue(o, out string u)) return u;
            string kind = typeof(T).Name + "|";
            bool anonymous = name.StartsWith("*") && name.Length > 1;
            int i = 0;
            u = anonymous ? name.Substring(0, 2) + ++i : name;
            while (taken.TryGetValue(kind + u, out object other))
            {
                if (merge) return names[o] = u;
                u = anonymous ? name.Substring(0, 2) + ++i : name + "_" + ++i;
            }
            names[o] = u; taken[kind + u] = o; list.Add(o);
            if (o is Layer l) Str(l.Linetype);
            if (o is Block b) records[b] = Handle();
            return u;
        }

        string Part(Action write)
        {
            var old = sb; sb = new StringBuilder();
            write();
            var s = sb.ToString(); sb = old;
            return s;
        }

        void Section(string name, string body) { P(0, "SECTION"); P(2, name); sb.Append(body); P(0, "ENDSEC"); }

        void Table<T>(string type, string subclass, IEnumerable<T> list, Action<T> write)
        {
            string table = Handle();
            P(0, "TABLE"); P(2, type); P(5, table); P(330, "0"); P(100, "AcDbSymbolTable"); P(70, list.Count());
            if (type == "DIMSTYLE") P(100, "AcDbDimStyleTable");
            foreach (T o in list)
            {
                P(0, type); P(type == "DIMSTYLE" ? 105 : 5, o is Block b ? records[b] : Handle()); P(330, table);
                P(100, "AcDbSymbolTableRecord"); P(100, subclass); P(2, o as string ?? names[o]); P(70, 0);
                write(o);
            }
            P(0, "ENDTAB");
        }

        internal string Write(DxfDocument doc)
        {
            var model = new Block("*Model_Space");
            foreach (var b in new[] { model, new Block("*Paper_Space") }) { names[b] = b.Name; records[b] = Handle(); blocks.Add(b); }
            foreach (object o in new object[] { Linetype.ByBlock, Linetype.ByLayer, Layer.Zero, TextStyle.Standard }) Str(o);
            foreach (var b in doc.Blocks) Str(b);
            string entities = Part(() => { Owner = records[model]; foreach (var e in doc.Entities) e.Write(this); });
            string blockSection = Part(() =>
            {
                for (int i = 0; i < blocks.Count; i++)
                {
                    Block b = blocks[i]; string n = names[b], r = records[b];
                    P(0, "BLOCK"); P(5, Handle()); P(330, r); P(100, "AcDbEntity"); P(8, "0"); P(100, "AcDbBlockBegin");
                    P(2, n); P(70, i > 1 && n.StartsWith("*") ? 1 : 0); XYZ(10, b.Origin); P(3, n); P(1, "");
                    Owner = r;
                    if (i > 0) foreach (var e in b.Entities) e.Write(this);
                    P(0, "ENDBLK"); P(5, Handle()); P(330, r); P(100, "AcDbEntity"); P(8, "0"); P(100, "AcDbBlockEnd");
                }
            });
            string tables = Part(() =>
            {
                Table("VPORT", "", new string[0], null);
                Table("LTYPE", "AcDbLinetypeTableRecord", linetypes, t =>
                {
                    P(3, t.Text); P(72, 65); P(73, t.Dashes.Length); P(40, t.Dashes.Sum(Math.Abs));
                    foreach (double d in t.Dashes) { P(49, d); P(74, 0); }
                });
                Table("LAYER", "AcDbLayerTableRecord", layers, l => { P(62, l.Color.Index); P(6, l.Linetype); P(370, (int)l.Lineweight); });
                Table("STYLE", "AcDbTextStyleTableRecord", styles, t => { P(40, t.Height); P(41, 1.0); P(50, 0.0); P(71, 0); P(42, 2.5); P(3, t.Font ?? ""); P(4, ""); });
                Table("VIEW", "", new string[0], null);
                Table("UCS", "", new string[0], null);
                Table("APPID", "AcDbRegAppTableRecord", new[] { "ACAD" }, a => { });
                Table("DIMSTYLE", "AcDbDimStyleTableRecord", dimstyles, d =>
                {
                    P(41, d.ArrowSize); P(42, d.ExtLineOffset); P(44, 1.25); P(140, d.TextHeight); P(141, d.CenterMarkSize); P(147, d.TextOffset);
                    P(73, d.TextInsideAlign ? 1 : 0); P(74, d.TextOutsideAlign ? 1 : 0); P(77, (int)d.TextVerticalPlacement); P(280, (int)d.TextHorizontalPlacement); P(271, 2);
                });
                Table("BLOCK_RECORD", "AcDbBlockTableRecord", blocks, b => { });
            });
            string root = Handle(), groups = Handle();
            string objects = Part(() =>
            {
                P(0, "DICTIONARY"); P(5, root); P(330, "0"); P(100, "AcDbDictionary"); P(281, 1); P(3, "ACAD_GROUP"); P(350, groups);
                P(0, "DICTIONARY"); P(5, groups); P(330, root); P(100, "AcDbDictionary"); P(281, 1);
            });
            return Part(() =>
            {
                Section("HEADER", Part(() => { P(9, "$ACADVER"); P(1, "AC1015"); P(9, "$DWGCODEPAGE"); P(3, "ANSI_1252"); P(9, "$HANDSEED"); P(5, Handle()); }));
                Section("CLASSES", "");
                Section("TABLES", tables);
                Section("BLOCKS", blockSection);
                Section("ENTITIES", entities);
                Section("OBJECTS", objects);
                P(0, "EOF");
            });
        }
    }

    /// <summary>Reads a DXF file's tables, blocks and model-space entities; entities are kept as their group codes.</summary>
    internal static class DxfReader
    {
        /// <summary>
        /// Only ASCII files are read here, and every entity, dimensions included, comes back as a
        /// Raw record, so a loaded document holds no Line, Circle or other typed entity; netDxf
        /// also reads binary DXF and builds typed entities.
        /// </summary>
        internal static DxfDocument Read(string file)
        {
            string[] lines = File.ReadAllText(file).Split('\n');
            var records = new List<List<KeyValuePair<int, string>>>();
            for (int i = 0; i + 1 < lines.Length; i += 2)
            {
                int code = int.Parse(lines[i].Trim(), CultureInfo.InvariantCulture);
                string value = Regex.Replace(lines[i + 1].TrimEnd('\r'), @"\\U\+([0-9A-Fa-f]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
                if (code == 0) records.Add(new List<KeyValuePair<int, string>>());
                if (records.Count > 0) records[records.Count - 1].Add(new KeyValuePair<int, string>(code, value));
            }
            var doc = new DxfDocument();
            var ignoreCase = StringComparer.OrdinalIgnoreCase;
            var linetypes = new Dictionary<string, Linetype>(ignoreCase);
            var layers = new Dictionary<string, Layer>(ignoreCase);
            var styles = new Dictionary<string, TextStyle>(ignoreCase);
            var dimstyles = new Dictionary<string, DimensionStyle>(ignoreCase);
            var blocks = new Dictionary<string, Block>(ignoreCase);
            var entities = new List<KeyValuePair<List<EntityObject>, List<KeyValuePair<int, string>>>>();
            Block BlockNamed(string n) => blocks.TryGetValue(n, out Block b) ? b : blocks[n] = new Block(n);
            string section = null; List<EntityObject> target = null;
            foreach (var r in records)
            {
                string type = r[0].Value, name = Get(r, 2);
                if (type == "SECTION") section = name;
                else if (type == "ENDSEC" || type == "EOF") target = null;
                else if (section == "TABLES")
                {
                    if (type == "LTYPE") linetypes[name] = new Linetype(name, Get(r, 3) ?? "", r.Where(p => p.Key == 49).Select(p => Num(p.Value)).ToArray());
                    else if (type == "LAYER")
                        layers[name] = new Layer(name)
                        {
                            Color = new AciColor((short)Math.Abs(Num(Get(r, 62) ?? "7"))),
                            Linetype = linetypes.TryGetValue(Get(r, 6) ?? "", out Linetype t) ? t : Linetype.Continuous,
                            Lineweight = (Lineweight)(int)Num(Get(r, 370) ?? "-3")
                        };
                    else if (type == "STYLE") styles[name] = new TextStyle(name, Get(r, 3)) { Height = Num(Get(r, 40) ?? "0") };
                    else if (type == "DIMSTYLE")
                    {
                        var d = dimstyles[name] = DimensionStyle.Iso25;
                        d.Name = name;
                        d.ArrowSize = Num(Get(r, 41) ?? "2.5"); d.ExtLineOffset = Num(Get(r, 42) ?? "0.625"); d.TextHeight = Num(Get(r, 140) ?? "2.5");
                        d.CenterMarkSize = Num(Get(r, 141) ?? "2.5"); d.TextOffset = Num(Get(r, 147) ?? "0.625");
                        d.TextInsideAlign = Get(r, 73) != null && Num(Get(r, 73)) != 0; d.TextOutsideAlign = Get(r, 74) != null && Num(Get(r, 74)) != 0;
                        d.TextVerticalPlacement = (DimensionStyleTextVerticalPlacement)(int)Num(Get(r, 77) ?? "1");
                    }
                }
                else if (section == "BLOCKS")
                {
                    if (type == "BLOCK" && !name.StartsWith("*Model_Space", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("*Paper_Space", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("$"))
                    {
                        Block b = BlockNamed(name);
                        b.Origin = new Vector3(Num(Get(r, 10) ?? "0"), Num(Get(r, 20) ?? "0"), Num(Get(r, 30) ?? "0"));
                        doc.Blocks.Add(b); target = b.Entities;
                    }
                    else if (type == "BLOCK" || type == "ENDBLK") target = null;
                    else if (target != null) entities.Add(new KeyValuePair<List<EntityObject>, List<KeyValuePair<int, string>>>(target, r));
                }
                else if (section == "ENTITIES") entities.Add(new KeyValuePair<List<EntityObject>, List<KeyValuePair<int, string>>>(doc.Entities, r));
            }
            foreach (var e in entities)
            {
                var r = e.Value; string type = r[0].Value;
                var raw = new Raw(type);
                bool text = type == "MTEXT" || type == "TEXT" || type == "ATTRIB" || type == "ATTDEF", dimension = type == "DIMENSION" || type == "LEADER";
                for (int i = 1; i < r.Count; i++)
                {
                    int c = r[i].Key; string v = r[i].Value; object o = v;
                    if (c == 102) { while (r[i].Value != "}" && i + 1 < r.Count) i++; continue; }
                    if (c == 5 || c == 330 || c == 340 || c == 360 || c >= 1000) continue;
                    if (c == 8) o = layers.TryGetValue(v, out Layer l) ? l : layers[v] = new Layer(v);
                    else if (c == 6 && linetypes.TryGetValue(v, out Linetype t)) o = t;
                    else if (c == 7 && text && styles.TryGetValue(v, out TextStyle s)) o = s;
                    else if (c == 3 && dimension && dimstyles.TryGetValue(v, out DimensionStyle d)) o = d;
                    else if (c == 2 && (type == "INSERT" || type == "DIMENSION")) o = BlockNamed(v);
                    raw.Pairs.Add(new KeyValuePair<int, object>(c, o));
                }
                e.Key.Add(raw);
            }
            return doc;
        }

        static string Get(List<KeyValuePair<int, string>> r, int code) => r.Where(p => p.Key == code).Select(p => p.Value).FirstOrDefault();
        static double Num(string v) => double.Parse(v.Trim(), CultureInfo.InvariantCulture);
    }
}

namespace netDxf.Blocks
{
    public class Block
    {
        internal string Name;
        internal Vector3 Origin;
        public Block(string name) { Name = string.IsNullOrEmpty(name) ? throw new ArgumentNullException(nameof(name)) : name; }
        public List<EntityObject> Entities { get; } = new List<EntityObject>();

        /// <summary>A block named name holding the file's model-space entities.</summary>
        public static Block Load(string file, string name)
        {
            var b = new Block(name);
            b.Entities.AddRange(DxfDocument.Load(file).Entities);
            return b;
        }
    }
}
