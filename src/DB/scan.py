#!/usr/bin/env python3
"""Scans src/**/*.cs for the tables, columns and header fields of the typed data set DB and
guesses each column's type from its uses. Writes /tmp/dbscan.txt (the uses found) and, with --schema,
/tmp/schema.auto.txt, from which src/DB/schema.txt was first made (then corrected by hand and by the
type check over the compiler's view described in fixes.txt; gen_db.py reads only schema.txt)."""
import os, re, sys, collections

SRC = os.path.normpath(os.path.join(os.path.dirname(os.path.abspath(__file__)), '..'))
ROWMEMBERS = set('''BeginEdit EndEdit CancelEdit Delete AcceptChanges RejectChanges SetAdded SetModified
ItemArray RowState Table GetParentRow GetChildRows GetParentRows HasErrors RowError ClearErrors
IsNull SetNull HasVersion GetColumnError SetColumnError GetColumnsInError ToString Equals GetType
GetHashCode Field SetField SetParentRow'''.split())
TABLEMEMBERS = set('''Rows Columns Select NewRow Copy Clone Clear Compute TableName DefaultView
ImportRow LoadDataRow BeginLoadData EndLoadData AcceptChanges RejectChanges Count GetChanges
PrimaryKey Constraints ChildRelations ParentRelations DataSet Merge Reset Load NewRow'''.split())

def strip(text):
    # blank comments and string contents (keep quotes) but remember literals by position
    out = []; i = 0; n = len(text)
    while i < n:
        c = text[i]
        if text.startswith('//', i):
            j = text.find('\n', i); j = n if j < 0 else j
            out.append(' ' * (j - i)); i = j
        elif text.startswith('/*', i):
            j = text.find('*/', i + 2); j = n if j < 0 else j + 2
            out.append(re.sub(r'[^\n]', ' ', text[i:j])); i = j
        elif c == '@' and i + 1 < n and text[i + 1] == '"':
            j = i + 2
            while j < n:
                if text[j] == '"' and j + 1 < n and text[j + 1] == '"': j += 2; continue
                if text[j] == '"': break
                j += 1
            out.append(text[i:j + 1]); i = j + 1
        elif c == '"' or (c == '$' and i + 1 < n and text[i + 1] == '"'):
            j = i + (2 if c == '$' else 1)
            while j < n and text[j] != '"' and text[j] != '\n':
                if text[j] == '\\': j += 1
                j += 1
            out.append(text[i:j + 1]); i = j + 1
        elif c == "'":
            j = i + 1
            while j < n and text[j] != "'" and text[j] != '\n':
                if text[j] == '\\': j += 1
                j += 1
            out.append(text[i:j + 1]); i = j + 1
        else:
            out.append(c); i += 1
    return ''.join(out)

def files():
    for root, ds, fs in os.walk(SRC):
        if '/obj' in root or '/bin' in root or root.endswith('/DB'): continue
        for f in fs:
            if f.endswith('.cs'): yield os.path.join(root, f)

TYPED = r'(?:(?:Hand\.Fendevio\.Hotei37\.)?DB\.)?\b([A-Z][A-Z0-9]*[0-9])(Row|DataTable)\b'

def main():
    texts = {p: strip(open(p, encoding='utf-8-sig', errors='replace').read()) for p in files()}
    tables = set(['MainMenu', 'NUMBER1'])
    for t in texts.values():
        tables |= set(re.findall(r'Tables\["([A-Za-z0-9_]+)"\]', t))
        tables |= set(m[0] for m in re.findall(TYPED, t))
        tables |= set(re.findall(r'DB\.Main\.([A-Z][A-Z0-9]*[0-9])\.Name', t))
        tables |= set(re.findall(r'InitializeHoteiGrid\("([A-Za-z0-9_]+)"', t))
    uses = collections.defaultdict(list)      # (table, col) -> [(file, line, context)]
    fields = collections.defaultdict(list)    # header field -> [(file,line,context)]
    def lineof(t, pos): return t.count('\n', 0, pos) + 1
    def ctx(t, pos):
        a = t.rfind('\n', 0, pos) + 1; b = t.find('\n', pos); b = len(t) if b < 0 else b
        return t[a:b].strip()
    for p, t in texts.items():
        rel = os.path.relpath(p, SRC)
        # variable -> table bindings, positional
        binds = collections.defaultdict(list)
        for m in re.finditer(TYPED + r'(\[\])?\s+([A-Za-z_]\w*)\s*(?=[=;,)]|in\b)', t):
            binds[m.group(4)].append((m.start(), m.group(1), m.group(2) + (m.group(3) or '')))
        for m in re.finditer(r'\bvar\s+([A-Za-z_]\w*)\s*=\s*[^;]*?' + TYPED, t):
            binds[m.group(1)].append((m.start(), m.group(2), m.group(3)))
        for m in re.finditer(r'\b(?:DataRow(?:\[\])?|var)\s+([A-Za-z_]\w*)\s*=\s*[\w.()]*?Tables\["([A-Za-z0-9_]+)"\]\.(Select|Rows|NewRow)', t):
            binds[m.group(1)].append((m.start(), m.group(2), 'Row'))
        for m in re.finditer(r'\bforeach\s*\(\s*(?:DataRow|var)\s+([A-Za-z_]\w*)\s+in\s+[\w.()]*?Tables\["([A-Za-z0-9_]+)"\]', t):
            binds[m.group(1)].append((m.start(), m.group(2), 'Row'))
        for m in re.finditer(r'\b(?:DataTable|var)\s+([A-Za-z_]\w*)\s*=\s*[\w.()]*?Tables\["([A-Za-z0-9_]+)"\]\s*;', t):
            binds[m.group(1)].append((m.start(), m.group(2), 'DataTable'))
        for m in re.finditer(r'\(\(DB\)[^()]*(?:\([^()]*\))?[^()]*\)\.([A-Z][A-Z0-9]*[0-9])\b', t):
            tables.add(m.group(1))
        def resolve(var, pos):
            best = None
            for (bp, tb, kind) in binds.get(var, []):
                if bp <= pos: best = (tb, kind)
            if best is None and binds.get(var): best = binds[var][0][1:]
            return best
        # member access: var.COL, var[i].COL, this.var.COL
        for m in re.finditer(r'(?<![\w.])(?:this\.)?([A-Za-z_]\w*)(\[[^\[\]]*\])?\.([A-Za-z_]\w*)\b(?!\s*\()', t):
            var, idx, mem = m.groups()
            b = resolve(var, m.start())
            if not b: continue
            tb, kind = b
            if kind == 'DataTable' or (kind.endswith('[]') and not idx): continue
            if kind == 'Row' and idx: continue
            if mem in ROWMEMBERS or not re.match(r'^(A_)?[A-Za-z]\w*$', mem): continue
            uses[(tb, mem)].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'p', m.end(), m.start(), p))
        # casts: ((DB.X1Row)expr).COL
        for m in re.finditer(r'\(\s*\(\s*' + TYPED + r'\s*\)[^;]*?\)\.([A-Za-z_]\w*)\b(?!\s*\()', t):
            if m.group(2) == 'Row' and m.group(3) not in ROWMEMBERS:
                uses[(m.group(1), m.group(3))].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'p', m.end(), m.start(), p))
        # untyped: var["COL"], var[i]["COL"]
        for m in re.finditer(r'(?<![\w.])([A-Za-z_]\w*)(\[[^\[\]"]*\])?\["([A-Za-z_][A-Za-z0-9_]*)"\]', t):
            var, idx, col = m.groups()
            b = resolve(var, m.start())
            if not b: continue
            tb, kind = b
            if kind == 'DataTable': continue
            uses[(tb, col)].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'u', m.end(), m.start(), p))
        for m in re.finditer(r'Tables\["([A-Za-z0-9_]+)"\]\.Rows\[[^\[\]]*\]\["([A-Za-z_][A-Za-z0-9_]*)"\]', t):
            uses[(m.group(1), m.group(2))].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'u', m.end(), m.start(), p))
        for m in re.finditer(r'Tables\["([A-Za-z0-9_]+)"\]\.Columns\["([A-Za-z_][A-Za-z0-9_]*)"\]', t):
            uses[(m.group(1), m.group(2))].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'c', m.end(), m.start(), p))
        # Select / Compute filters on a named table
        for m in re.finditer(r'Tables\["([A-Za-z0-9_]+)"\]\.(?:Select|Compute)\(([^;]*)', t):
            for s in re.findall(r'"([^"]*)"', m.group(2)):
                for c in re.findall(r'\b((?:A_)?C\d+|VIEWIDX)\b', s):
                    uses[(m.group(1), c)].append((rel, lineof(t, m.start()), s, 'f', 0, 0, p))
        # field names
        for m in re.finditer(r'"([A-Z][A-Za-z0-9]*)_D_(\d+)_([A-Za-z_][A-Za-z0-9_]*)"', t):
            tb = m.group(1) + m.group(2)
            uses[(tb, m.group(3))].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'd', m.end(), m.start(), p))
        for m in re.finditer(r'"((?:[A-Z][A-Z0-9]*_T_[0-9_]*[0-9])|X_[A-Za-z0-9_]+)"', t):
            fields[m.group(1)].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'h', m.end(), m.start(), p))
        for m in re.finditer(r'\bDB\.(?:Main\.)?((?:[A-Z][A-Z0-9]*_T_[0-9_]*[0-9])|X_[A-Za-z0-9_]+)\.(?:FIELD_NAME|Name)', t):
            fields[m.group(1)].append((rel, lineof(t, m.start()), ctx(t, m.start()), 'h', m.end(), m.start(), p))
    return tables, uses, fields, texts

# ---- type inference -------------------------------------------------------------------------
NUMCAST = {'int': 'i', 'Int32': 'i', 'long': 'l', 'Int64': 'l', 'decimal': 'm', 'Decimal': 'm',
           'byte': 'b', 'short': 'i', 'double': 'm', 'bool': 'o', 'Boolean': 'o', 'string': 's', 'String': 's'}

def evidence(use, text_after, text_before):
    """returns list of (kind, strength) kinds: s string, n numeric(any), i int-read, m decimal-write, l long"""
    kind = use[3]; a = text_after; b = text_before; ev = []
    if kind == 'f':
        return ev
    if kind in ('d', 'h'):
        m = re.match(r'\s*(?:\]|\.FIELD_NAME\s*\]|\.Name\s*\])\s*\.(SS|S|I|C|L|D)\b(\s*=\s*("?))?', a)
        if m:
            if m.group(1) in ('S', 'SS'):
                ev.append(('s', 1))
            elif m.group(1) in ('I', 'C'): ev.append(('n', 1))
        return ev
    if kind == 'u':
        m = re.search(r'\(\s*(int|long|decimal|Decimal|byte|bool|string|String|Int32|Int64|Boolean)\s*\)\s*$', b)
        if m and not re.match(r'\s*\.', a): ev.append((NUMCAST[m.group(1)], 5))
    s_after = [r'\s*(==|!=)\s*("|string\.Empty|String\.Empty)', r'\s*=\s*("|string\.Empty|String\.Empty)',
               r'\s*\.(Trim|Length|Substring|Replace|PadLeft|PadRight|StartsWith|EndsWith|Contains|IndexOf|Split|ToUpper|Normalize|Remove|Insert)\b',
               r'\s*=\s*D\s*\[[^\]]*\]\.(S|SS)\b', r'\s*=\s*[^;]*\.ToString\(\)\s*;', r'\s*\[\s*\d+\s*\]']
    if kind == 'p':
        for r in s_after:
            if re.match(r, a): ev.append(('s', 3)); break
        if re.search(r'(string\.IsNullOrEmpty|String\.IsNullOrEmpty|string\.IsNullOrWhiteSpace)\(\s*[\w.\[\]]*$', b): ev.append(('s', 3))
        if re.search(r'"\s*(==|!=)\s*[\w.\[\]]*$', b): ev.append(('s', 3))
        if re.search(r'\bstring\s+\w+\s*=\s*[\w.\[\]]*$', b): ev.append(('s', 3))
        if re.match(r'\s*(==|!=|>=|<=|>|<)\s*-?\d', a) or re.match(r'\s*(=|\+=|-=)\s*-?\d+(\.\d+)?[mM]?\s*[;)]', a): ev.append(('n', 3))
        if re.match(r'\s*[-*/]\s*[\w(]', a) or re.search(r'[-*/]\s*[\w.\[\]]*$', b) and not re.search(r'//', b): ev.append(('n', 2))
        if re.match(r'\s*=\s*D\s*\[[^\]]*\]\.(I)\b', a): ev.append(('n', 3))
        if re.match(r'\s*=\s*D\s*\[[^\]]*\]\.(C)\b', a): ev.append(('m', 3))
        if re.match(r'\s*=\s*D\s*\[[^\]]*\]\.(L)\b', a): ev.append(('l', 3))
        if re.match(r'\s*=\s*[^;]*\b(Math\.|decimal\.|Decimal\.|Convert\.ToDecimal)', a): ev.append(('m', 2))
        if re.search(r'\bint\s+\w+\s*=\s*[\w.\[\]]*$', b): ev.append(('i', 3))
        if re.search(r'\blong\s+\w+\s*=\s*[\w.\[\]]*$', b): ev.append(('L', 3))
        if re.search(r'\bdecimal\s+\w+\s*=\s*[\w.\[\]]*$', b): ev.append(('n', 2))
        if re.search(r'\(\s*(int)\s*\)\s*[\w.\[\]]*$', b): ev.append(('n', 1))
        if re.match(r'\s*\.ToString\("[#0N,]', a): ev.append(('n', 2))
    return ev

def decide(col, evs):
    if col.startswith('A_'): return 'b'
    if col == 'VIEWIDX': return 'i'
    w = collections.Counter()
    for k, s in evs: w[k] += s
    hard = [k for k in 'imlbos' if w[k] >= 5]
    if hard: return hard[0]
    sw = w['s']; nw = w['n'] + w['i'] + w['m'] + w['l'] + w['L']
    if sw > nw: return 's'
    if nw == 0 and sw == 0: return '?'
    if w['m']: return 'm'
    if w['L'] or w['l']: return 'l' if not w['i'] else 'm'
    if w['i']: return 'i'
    return 'm'

if __name__ == '__main__':
    tables, uses, fields, texts = main()
    def ab(u):
        t = texts[u[6]]; e = u[4]; st = u[5]
        a = t[e:e + 80].split('\n')[0]; ls = t.rfind('\n', 0, st) + 1
        return a, t[ls:st]
    types = {}
    with open('/tmp/dbscan.txt', 'w') as o:
        o.write('TABLES ' + ' '.join(sorted(tables)) + '\n')
        for key, us in sorted(list(uses.items()) + [(('Main', f), us) for f, us in fields.items()]):
            tb, col = key
            if tb not in tables and tb != 'Main': continue
            evs = []
            for u in us:
                a, b = ab(u); ev = evidence(u, a, b); evs += ev
                o.write('%s\t%s\t%s\t%s:%d\t%s\t%s\n' % (tb, col, u[3], u[0], u[1], ''.join(k for k, s in ev), u[2][:160]))
            types[key] = (decide(col, evs), any(u[3] == 'p' for u in us))
    import pickle
    pickle.dump((sorted(tables), types), open('/tmp/dbscan.pkl', 'wb'))
    if '--schema' in sys.argv:
        def key(c):
            m = re.match(r'^(A_)?C(\d+)$', c)
            return (0, 0, '') if c == 'VIEWIDX' else ((1, int(m.group(2)), m.group(1) or '') if m else (2, 0, c))
        alltext = '\n'.join(texts.values())
        out = ['# Schema of the typed data set DB (see gen_db.py for the format). First written by scan.py,',
               '# then corrected by hand.']
        for tb in sorted(tables):
            if tb in ('MainMenu', 'NUMBER1'): continue
            cs = {c: v for (t, c), v in types.items() if t == tb and (re.match(r'^(A_)?C\d+$', c) or c == 'VIEWIDX')}
            cs.setdefault('VIEWIDX', ('i', False))
            toks = []
            for c in sorted(cs, key=key):
                ty, p = cs[c]
                if c.startswith('A_') and not p: continue
                toks.append('%s:%s%s' % (c, 'm' if ty == '?' else ty, '*' if p else ''))
            out.append('[%s]' % tb)
            for i in range(0, len(toks), 12): out.append(' '.join(toks[i:i + 12]))
        out.append('[Main]')
        toks = ['%s:%s' % (c, 's' if v[0] == '?' else v[0]) for (t, c), v in sorted(types.items()) if t == 'Main']
        for i in range(0, len(toks), 8): out.append(' '.join(toks[i:i + 8]))
        out.append('[FieldNames]')
        out.append(' '.join(sorted(set(re.findall(r'\bDB\.(\w+)\.FIELD_NAME', alltext)))))
        out.append('[MainNames]')
        out.append(' '.join(sorted(set(re.findall(r'\bDB\.Main\.(\w+)\.Name', alltext)))))
        open('/tmp/schema.auto.txt', 'w').write('\n'.join(out) + '\n')
