#!/usr/bin/env python3
# Writes the layout .resx of each input screen (src/Table_*.resx) and src/Properties/Resources.resx.
# Run from anywhere: python3 src/Layouts/gen_layouts.py [Table_X ...]  (names given: only those screens' .resx)
#
# For every screen it reads the designer code's resources.GetObject("<row>.<Section>Cells<N>") keys
# (and the few loops that build such keys), then gives:
#   - each Cell a field of the screen's own tables/header: first the fields its own code names, then
#     the ones its Calculate*/Print* classes name, then the remaining columns in column order;
#     a multi-record row list (its DataRows set in code, or another list's DataRows) takes the detail columns of
#     that table, and each version of a tab (lists getting their rows under different `case`s) the whole table;
#   - a place in a plain grid (label + cell pairs, as many pairs across as the row's width holds)
#     and the moves between the cells in that order;
#   - then the fields whose cells ImportClass asks for (GetCell), since it checks the imported values against
#     those cells, and the fields it writes into the screen's rows (a date item's era, year, month and day);
#     where these take room, the columns the screen's code sets itself (serial and recipient numbers) come last;
#   - each FixedCell a label: the field's caption, the name of the text import's item checked against its cell
#     (a date item's fields: the item's name with _元号, _年, _月, _日),
#     or of an item it leaves to the calculation, between two such items as its column between theirs,
#     else a comment beside the field in the code, else its name.
#   The cells are read through any ComponentResourceManager of the designer code (resources, designMan, ...).
# Entries are text read back through the cell types' TypeConverter (see stubs/Lambda/Controls/Cell.cs).
import os, re, glob, base64, struct, zlib, sys, bisect
from xml.sax.saxutils import escape

SRC = os.path.normpath(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..'))
ASM = 'Hand.Fendevio.Lambda.Controls.{0}, Hand.Fendevio.Lambda.Stub'
SKIP_RESX = {'HoteiPrintDialogBase', 'HoteiPdfDialog', 'FormTextIO3', 'FormMain'}
LABEL_W, CELL_W, H = 18, 14, 3

HEAD = '''<?xml version="1.0" encoding="utf-8"?>
<!-- {0} Written by src/Layouts/gen_layouts.py; do not edit by hand. -->
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
'''

def natkey(s):
    return [int(t) if t.isdigit() else t for t in re.split(r'(\d+)', s)]

# ---- schema: tables (ordered columns) and header fields --------------------------------------
tables, header = {}, {}
sec = None
for line in open(os.path.join(SRC, 'DB', 'schema.txt'), encoding='utf-8'):
    line = line.split('#')[0].strip()
    if not line:
        continue
    m = re.match(r'\[(\w+)\]', line)
    if m:
        sec = m.group(1)
        continue
    if sec in (None, 'MainMenu', 'NUMBER1', 'FieldNames', 'MainNames', 'ColumnNames'):
        continue
    for tok in line.split():
        if ':' not in tok:
            continue
        name, typ = tok.split(':', 1)
        typ = typ.rstrip('*')
        if sec == 'Main':
            header[name] = typ
        elif name != 'VIEWIDX' and not name.startswith('A_'):
            tables.setdefault(sec, []).append((name, typ))
coltype = {t: dict(cols) for t, cols in tables.items()}

DETAIL = re.compile(r'^([A-Z]+)_D_(\d+)_(C\d+)$')
FIELD = re.compile(r'"([A-Z]+_D_\d+_C\d+|[A-Z0-9]+_T_\d+_\d+_\d+|X_\w+)"')

def ftype(f):
    m = DETAIL.match(f)
    if m:
        return coltype.get(m.group(1) + m.group(2), {}).get(m.group(3))
    return header.get(f)

def tid(f):
    return f.split('_')[0]

def detail_fields(table):
    m = re.match(r'([A-Z]+)(\d+)$', table)
    return ['%s_D_%s_%s' % (m.group(1), m.group(2), c) for c, _ in tables.get(table, [])]

def colorder(f):
    m = DETAIL.match(f)
    if m:
        cols = [c for c, _ in tables.get(m.group(1) + m.group(2), [])]
        return [m.group(1), 0, int(m.group(2)), cols.index(m.group(3)) if m.group(3) in cols else 0]
    return [f.split('_')[0], 1] + natkey(f)

def header_fields(ident):
    return sorted([h for h in header if h.startswith(ident + '_T_')], key=natkey)

# ---- captions -------------------------------------------------------------------------------------
# First the names the program itself gives a field: the text import checks the value of its item N (named in
# TextImportManager's item list of that import) against the cell GetCell("FIELD") under `case N:` in ImportClass.
# Then a comment beside a field string anywhere in src; such comments often tell what the code does or name
# a box of a printed form (PrintClass's `case "KSYAIN_D_1_C14": // 市区町村`, `GetList(.., "KSYAIN_D_1_C12", "") // ソートあり`).
caption = {}
allsrc = sorted(glob.glob(os.path.join(SRC, '**', '*.cs'), recursive=True))
text_of = {p: open(p, encoding='utf-8-sig', errors='replace').read() for p in allsrc}
CJK = re.compile(r'[\u3040-\u30ff\u4e00-\u9fff]')
# the item list TextImportManager.ImportItems gives each import, by the table of its cells
IMPORT_ITEMS = {'KSITYO': 'KSITYO_ITEM', 'KSYAIN': 'KSYAIN_ITEM_NENCHO', 'KOBETU': 'KSYAIN_ITEM_NENCHO', 'KJUKYU': 'KJUKYU_ITEM',
                'KFUDOU': 'KJUKYU_ITEM', 'KMESAI': 'KYUYO_SYOUYO_ITEM', 'GOTRAN': 'GOTRAN_ITEM'}
items = {name: dict(re.findall(r'\{\s*"(\d+)"\s*,\s*"([^"]+)"', body)) for name, body in
         re.findall(r'string\[,\] (\w+_ITEM\w*) = \{(.*?)\};', text_of[os.path.join(SRC, 'TextImportManager.cs')], re.S)}
stored = {}  # the cell each import item is checked against or stored in, by item list and item number
parts = re.split(r'((?:\bcase\s+"?\d+"?\s*:\s*(?:/\*.*?\*/|//[^\n]*)?\s*)+)', text_of[os.path.join(SRC, 'ImportClass.cs')])
for labels, block in zip(parts[1::2], parts[2::2]):
    fs = set(re.findall(r'GetCell\("([A-Z]+_D_\d+_C\d+)"\)', block))
    item = re.search(r'\d+', labels).group()
    d = re.search(r'GetDate\(\w+, out (\w+), out (\w+), out (\w+), out (\w+)', block)
    if d and not fs:  # a date item: the fields it writes are its era, year, month and day as GetDate gives them
        for t, n, c, v in re.findall(r'\(DB\.([A-Z]+)(\d+)Row\)dataRow\)\.(C\d+) = (\w+);', block):
            name = items.get(IMPORT_ITEMS.get(t, ''), {}).get(item)
            if name and v in d.groups():
                caption.setdefault('%s_D_%s_%s' % (t, n, c), name + '_' + ('元号', '年', '月', '日')[d.groups().index(v)])
    if len(fs) != 1:
        continue
    f = fs.pop()
    lst = IMPORT_ITEMS.get(tid(f), '')
    stored.setdefault(lst, {}).setdefault(int(item), f)
    name = items.get(lst, {}).get(item)
    if name and f not in caption:
        caption[f] = name
# items the import reads but does not store (totals the calculation makes) lie in the item list between stored items as
# their columns lie between those items' cells: where as many items as columns lie between, they name those columns in
# order (給与・賞与's 控除額計 and 差引支給額 between その他控除額 C1313 and 扶養者数 C1316)
for lst, got in stored.items():
    ns = sorted(got)
    for a, b in zip(ns, ns[1:]):
        fa, fb = DETAIL.match(got[a]), DETAIL.match(got[b])
        ca, cb = int(fa.group(3)[1:]), int(fb.group(3)[1:])
        if fa.group(1, 2) == fb.group(1, 2) and b - a > 1 and cb - ca == b - a:
            for k in range(1, b - a):
                f = '%s_D_%s_C%d' % (fa.group(1), fa.group(2), ca + k)
                if str(a + k) in items.get(lst, {}) and ftype(f) is not None:
                    caption.setdefault(f, items[lst][str(a + k)])
def group_comments(lines):
    # case labels falling through together where only some carry a comment: a comment after the group's first
    # label tells of the group, not of its own field (`case "KOBETU_D_2_C441": //続柄` among the dependants' names)
    skip, run = set(), []
    for i, line in enumerate(lines + ['']):
        if re.match(r'\s*(case\s+"[^"]*"\s*:\s*(//.*)?)?$', line) and i < len(lines):
            run.append(i)
            continue
        labels = [j for j in run if lines[j].strip()]
        if len(labels) > 1 and any('//' not in lines[j] for j in labels):
            skip.update(labels[1:])
        run = []
    return skip

for case_only in (True, False):  # first the comments on `case "FIELD":` lines, then any line naming one field
    for p, t in text_of.items():
        lines = t.splitlines()
        skip = group_comments(lines)
        for i, line in enumerate(lines):
            if '//' not in line or i in skip:
                continue
            code, com = line.split('//', 1)
            fs = FIELD.findall(code)
            if len(set(fs)) != 1 or fs[0] in caption or (case_only and not re.match(r'\s*case\s+"', code)):
                continue
            com = re.sub(r'\s+', ' ', com.replace('\u3000', ' ')).strip(' /:：,')
            com = re.sub(r'\s*cell$', '', com)
            if CJK.search(com) and len(com) >= 2 and not re.search(r'[;{}()=]|バイト|空文字|ポイント|フォント|以下は', com):
                caption[fs[0]] = com[:16]

def label(f):
    return caption.get(f, f)

# ---- the screens --------------------------------------------------------------------------------
KEY = re.compile(r'^(\w+)\.(Meisai|Header|Footer|)(Fixed)?Cells(\d*)$')

def keys_of(t):
    # the resource managers of the file under whatever name (resources, resources_, designMan, a parameter)
    mans = set(re.findall(r'(\w+)\s*=\s*new\s+(?:System\.ComponentModel\.)?ComponentResourceManager\(', t) +
               re.findall(r'ComponentResourceManager\s+(\w+)\s*[,)]', t))
    ks = re.findall(r'\b(?:%s)\.GetObject\("([^"]+)"\)' % '|'.join(sorted(mans)), t) if mans else []
    # loops: for (int i = 0; i < N; i++) { ...GetObject("row1.Cells" + (i == 0 ? "" : i.ToString())) }
    for n, k in re.findall(r'for \(int i = 0; i < (\d+); i\+\+\)\s*\{\s*[^\n]*GetObject\("([^"]+)" \+ \(i == 0', t):
        ks += [k + ('' if i == 0 else str(i)) for i in range(int(n))]
    for row, name, nc, nf in re.findall(r'AddMeisaiCells\(resources, this\.(\w+), "(\w+)", (\d+), (\d+)\)', t):
        ks += [name + '.MeisaiCells' + ('' if i == 0 else str(i)) for i in range(int(nc))]
        ks += [name + '.MeisaiFixedCells' + ('' if i == 0 else str(i)) for i in range(int(nf))]
    return ks

forms = {}
for p, t in text_of.items():
    for cls in set(re.findall(r'ComponentResourceManager\(typeof\((?:[\w.]+\.)?(\w+)\)\)', t)):
        forms.setdefault(cls, []).append(p)

def write_screen(cls, files):
    code_files = [p for p, t in text_of.items() if re.search(r'\bclass ' + cls + r'\b', t)]
    code = '\n'.join(text_of[p] for p in sorted(set(code_files + files)))
    ident = re.match(r'Table_([A-Z]+)', cls).group(1)
    grid = re.findall(r'InitializeHoteiGrid\(\s*@?"(\w+)"', code)
    own_ids = {ident} | {tid(g) for g in grid}
    named = []
    for f in FIELD.findall(code):
        if f not in named and ftype(f) is not None:
            named.append(f)
    imp = text_of[os.path.join(SRC, 'ImportClass.cs')]
    setc = set(re.findall(r'\["(C\d+)"\]\s*=[^=]', code))
    # and the fields the import writes into the screen's rows ((DB.KSYAIN1Row)dataRow).C55 = ...), but those the code sets itself
    wrote = ['%s_D_%s_%s' % (ident, n, c) for n, c in re.findall(r'\(DB\.%s(\d+)Row\)dataRow\)\.(C\d+) =' % ident, imp) if c not in setc]
    asked = [f for f in re.findall(r'GetCell\("(%s_D_\d+_C\d+)"\)' % ident, imp) + wrote
             if f not in named and ftype(f) is not None]
    named += sorted(set(asked), key=asked.index)
    own_ids |= {tid(f) for f in named}
    calc = []
    for i in sorted(own_ids):
        for p in sorted(glob.glob(os.path.join(SRC, 'Calculate%s*.cs' % i)) + glob.glob(os.path.join(SRC, 'Print%s*.cs' % i))):
            for f in FIELD.findall(text_of.get(p, '')):
                if tid(f) in own_ids and f not in named and f not in calc and ftype(f) is not None:
                    calc.append(f)
    own_tables = [g for g in grid if g in tables] + sorted(t for t in tables if re.match(ident + r'\d+$', t) and t not in grid)
    rest_d = [f for t in own_tables for f in detail_fields(t)]
    if asked:  # the import's cells take room: of the rest, the columns the code sets itself through a DataRow (row["C1"] = ...) give way first
        rest_d.sort(key=lambda f: DETAIL.match(f).group(3) in setc)
    rest_h = header_fields(ident)
    order = named + calc
    hpool = [f for f in order if not DETAIL.match(f)] + [f for f in rest_h if f not in order]
    dpool = [f for f in order if DETAIL.match(f)] + [f for f in rest_d if f not in order]
    extra = [f for i in sorted(own_ids - {ident, 'X'}) for f in header_fields(i) if f not in order]
    fam = sorted({f[:8] for f in order if f.startswith('X_')})  # the common fields' families the code names (X_ZEIRI...)
    extra += [f for f in sorted(header, key=natkey) if f[:8] in fam and f not in order]
    # sections: (row, section) -> {'cells': n, 'fixed': n}
    secs = {}
    for t in (text_of[p] for p in files):
        for k in keys_of(t):
            m = KEY.match(k)
            if not m:
                continue
            row, part, fixed, n = m.groups()
            s = secs.setdefault((row, part), {'cells': set(), 'fixed': set()})
            s['fixed' if fixed else 'cells'].add(int(n or 0))
    override = {}
    if cls == 'Table_GHOTEI_1':  # rows read in a loop until both keys are missing: one row per page (11, 21, 31, main table)
        for i, pre in enumerate(('GHOTEI_T_1', 'GHOTEI_T_2', 'GHOTEI_T_3', None)):
            fs = [f for f in hpool if (re.match(pre + r'\d_', f) if pre else re.match(r'GHOTEI_T_\d_', f))]
            override['row%d' % (i + 1)] = fs
            secs[('row%d' % (i + 1), '')] = {'cells': set(range(len(fs))), 'fixed': set(range(len(fs)))}
    multi, same, branch = {}, {}, {}
    cases = [m.start() for m in re.finditer(r'\bcase\b', code)]
    for m in re.finditer(r'(\w+)\.(?:meisai\.)?DataRows\s*=\s*([^;]+);', code):
        row, rhs = m.groups()
        if rhs.strip() != 'null':
            branch[row] = bisect.bisect(cases, m.start())
            m = re.search(r'Tables\["(\w+)"\]|T\.(\w+)\.', rhs)
            multi[row] = (m.group(1) or m.group(2)) if m else (grid[0] if grid else None)
            m = re.match(r'\s*(\w+)\.(?:meisai\.)?DataRows\s*$', rhs)
            if m:  # the rows another row list shows (rowList2_1.meisai.DataRows = rowList2_0.meisai.DataRows)
                same[row] = m.group(1)
    for row, other in same.items():
        while other in same and same[other] != row:
            other = same[other]
        multi[row] = multi.get(other, multi[row])
    used, out, stats = set(), [], {'cells': 0, 'fixed': 0, 'reused': 0}
    dq, hq, xq = list(dpool), list(hpool), list(extra)

    def take(pool_order, seen=None):
        seen = used if seen is None else seen
        for q in pool_order:
            while q:
                f = q.pop(0)
                if f not in seen:
                    seen.add(f)
                    used.add(f)
                    return f
        return None
    # lists of one table given their rows under different `case`s of a switch are the screen's versions of one tab
    # (KOBETU's 年末調整 and 年末調整_年分8, of which InitTab keeps one): each version takes the table afresh
    version = lambda row: branch.get(same.get(row, row))
    versions = {}
    for row, tbl in multi.items():
        versions.setdefault(tbl, set()).add(version(row))
    version_used = {}
    # multi-record lists first, so that they get the detail columns of their table
    def sortkey(item):
        (row, part), _ = item
        return (0 if (part == 'Meisai' and row in multi) else 1, natkey(row), ['Header', 'Meisai', '', 'Footer'].index(part))
    meisai_fields = {}
    for (row, part), s in sorted(secs.items(), key=sortkey):
        m = re.search(r'this\.' + row + r'\.Size = new (?:System\.Drawing\.)?Size\((\d+), (\d+)\)', code)
        width = int(m.group(1)) // 8 if m else 80
        ncols = max(1, width // (LABEL_W + CELL_W + 1))
        nc = max(s['cells']) + 1 if s['cells'] else 0
        nf = max(s['fixed']) + 1 if s['fixed'] else 0
        if row in override:
            order_q, seen = [list(override[row])], None
        elif part == 'Meisai' and multi.get(row) in tables:
            tbl = multi[row]
            seen = version_used.setdefault((tbl, version(row)), set()) if len(versions[tbl]) > 1 else used
            mq = [f for f in dq if DETAIL.match(f) and DETAIL.match(f).group(1) + DETAIL.match(f).group(2) == tbl]
            order_q = [mq, [f for f in detail_fields(tbl) if f not in seen]]
        else:
            order_q, seen = [hq, dq, xq], None
        fields = []
        for i in range(nc):
            f = take(order_q, seen)
            if f is None:  # more cells than fields: repeat the section's fields
                back = detail_fields(multi[row]) if (part == 'Meisai' and multi.get(row) in tables) else (fields or dpool + hpool)
                f = back[i % len(back)]
                stats['reused'] += 1
                if os.environ.get('DEBUG'): print('reuse', cls, row, part, nc, len(fields))
            fields.append(f)
        fields.sort(key=colorder)  # the chosen fields in their columns' order
        # rows the screen's code takes away under a setting (Table_KSYAIN.OnLoad: the cells at Y 5*3 to 6*3 when
        # KKIHON_T_1_1_21 is set) hold only what the import gives up under it: the field whose moves the code unlinks
        # and the column after it (取込用ID C42, パスワード C43); the other fields go on below those rows
        place = {}
        gone = re.search(r'Location\.Y >= \((\d+) \* 3\) && \w+\.Location\.Y <= \((\d+) \* 3\)', code)
        to = re.search(r'MoveDown == @?"(\w+)"', code)
        if gone and to and part == 'Meisai' and to.group(1) in fields and re.search(r'RowList \w+ = this\.%s;' % row, code):
            a, b = int(gone.group(1)), int(gone.group(2))
            g = fields[fields.index(to.group(1)):][:ncols]
            rest = [f for f in fields if f not in g]
            fields = rest[:a * ncols] + g + rest[a * ncols:]
            for i in range(nc):
                k = i - a * ncols - len(g)
                place[i] = divmod(i, ncols) if k < 0 else (b + 1 + k // ncols, k % ncols)
        if part in ('Meisai', ''):
            meisai_fields[row] = fields
        ref = fields or meisai_fields.get(row) or []
        slots = max(nc, nf)
        if part == 'Header' and nc == 0:  # column headings over the row list's cells
            for i in range(nf):
                txt = label(ref[i % len(ref)]) if ref else row
                out.append((row + '.HeaderFixedCells' + (str(i) if i else ''), 'FixedCell',
                            'Text=%s;Location=%d, 0;Size=%d, %d' % (txt, LABEL_W + i * (CELL_W + 1), CELL_W, H)))
                stats['fixed'] += 1
            continue
        for i in range(slots):
            r, c = place.get(i, divmod(i, ncols))
            x, y = c * (LABEL_W + CELL_W + 1), r * H
            if i < nf:
                txt = label(ref[i % len(ref)]) if ref else row
                # labels beyond the section's cells name its fields again, hidden (no label without its cell)
                hide = ';Visible=False' if nc and i >= nc else ''
                out.append((row + '.' + part + 'FixedCells' + (str(i) if i else ''), 'FixedCell',
                            'Text=%s;Location=%d, %d;Size=%d, %d%s' % ((txt, 0, 0, LABEL_W, H, hide) if hide else (txt, x, y, LABEL_W, H, hide))))
                stats['fixed'] += 1
            if i < nc:
                f = fields[i]
                typ = ftype(f) or 's'
                props = ['FieldName=' + f, 'Location=%d, %d' % (x + LABEL_W, y), 'Size=%d, %d' % (CELL_W, H)]
                if typ in ('m', 'i', 'b'):
                    props += ['ValueType=Num', 'MaxInt=%d' % {'m': 12, 'i': 9, 'b': 3}[typ], 'Alignment=MiddleRight']
                    if typ != 'b':
                        props.append('Comma=True')
                if i + 1 < nc:
                    props.append('MoveNext=' + fields[i + 1])
                if i > 0:
                    props.append('MovePrev=' + fields[i - 1])
                if i + ncols < nc:
                    props.append('MoveDown=' + fields[i + ncols])
                if i - ncols >= 0:
                    props.append('MoveUp=' + fields[i - ncols])
                out.append((row + '.' + part + 'Cells' + (str(i) if i else ''), 'Cell', ';'.join(props)))
                stats['cells'] += 1
    return out, stats

def esc_value(v):
    return escape(v)

def write_resx(path, comment, entries):
    with open(path, 'w', encoding='utf-8', newline='\n') as w:
        w.write(HEAD.format(comment))
        for name, typ, value in entries:
            if typ in ('Cell', 'FixedCell'):
                w.write('  <data name="%s" type="%s"><value>%s</value></data>\n' % (escape(name), ASM.format(typ), esc_value(value)))
            else:
                w.write('  <data name="%s" type="%s" mimetype="application/x-microsoft.net.object.bytearray.base64"><value>%s</value></data>\n'
                        % (escape(name), typ, value))
        w.write('</root>\n')

def resx_path(cls, files):
    for p in files:
        d = os.path.dirname(p)
        c = os.path.join(d, cls + '.resx')
        if os.path.exists(c) or os.path.exists(os.path.join(d, cls + '.cs')) or os.path.exists(os.path.join(d, cls + '.Designer.cs')):
            return c
    return os.path.join(os.path.dirname(files[0]), cls + '.resx')

# ---- blank images of Properties/Resources -------------------------------------------------------
def png(w, h):
    raw = b''.join(b'\x00' + b'\xff\xff\xff\x00' * w for _ in range(h))
    def chunk(t, d):
        return struct.pack('>I', len(d)) + t + d + struct.pack('>I', zlib.crc32(t + d) & 0xffffffff)
    return b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 6, 0, 0, 0)) + \
        chunk(b'IDAT', zlib.compress(raw)) + chunk(b'IEND', b'')

def ico(n):
    # an .ico holding one blank 32-bit bitmap (header, pixels, AND mask)
    dib = struct.pack('<IiiHHIIiiII', 40, n, 2 * n, 1, 32, 0, 0, 0, 0, 0, 0) + b'\xff\xff\xff\x00' * (n * n) + b'\x00' * (((n + 31) // 32) * 4 * n)
    return struct.pack('<HHH', 0, 1, 1) + struct.pack('<BBBBHHII', n, n, 0, 0, 1, 32, len(dib), 22) + dib

def write_properties():
    bmp = 'System.Drawing.Bitmap, System.Drawing'
    icon = 'System.Drawing.Icon, System.Drawing'
    entries = []
    for name, size in (('copy1', (32, 32)), ('copy2', (32, 32)), ('help2', (24, 24)), ('helpHot', (24, 24)), ('right', (16, 16))):
        entries.append((name, bmp, base64.b64encode(png(*size)).decode()))
    for name in ('Denshi', 'Gokei', 'Hikyo', 'Itiran', 'Kihon', 'Nentyo', 'Nofu', 'Tyosyo'):
        entries.append((name, icon, base64.b64encode(ico(16)).decode()))
    write_resx(os.path.join(SRC, 'Properties', 'Resources.resx'),
               'Images and icons of Properties.Resources: blank placeholders of the sizes the forms use.', entries)

if __name__ == '__main__':
    report = []
    for cls in sorted(forms):
        if cls in SKIP_RESX or not cls.startswith('Table_') or (sys.argv[1:] and cls not in sys.argv[1:]):
            continue
        entries, st = write_screen(cls, forms[cls])
        path = resx_path(cls, forms[cls])
        write_resx(path, 'Layout of ' + cls + ': cells (field, place, moves) and their labels.', entries)
        report.append('%-16s cells=%4d fixed=%4d reused=%d -> %s' % (cls, st['cells'], st['fixed'], st['reused'], os.path.relpath(path, SRC)))
    if not sys.argv[1:]:
        write_properties()
    print('\n'.join(report))
