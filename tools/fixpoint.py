#!/usr/bin/env python3
"""Build a csproj; move every file with a compile error into the NotYetCompiling list; repeat until it builds.
Also (with --shrink) tries to take files back out of the list first.  usage: fixpoint.py path/to.csproj [--shrink]"""
import re, subprocess, sys, os
proj = os.path.abspath(sys.argv[1]); d = os.path.dirname(proj)
shrink = '--shrink' in sys.argv
def read_list():
    t = open(proj).read()
    return re.findall(r'<Compile Remove="([^"]+)" />', t)
def write_list(items):
    t = open(proj).read()
    body = ''.join(f'    <Compile Remove="{i}" />\n' for i in sorted(set(items)))
    t = re.sub(r'(<ItemGroup Label="NotYetCompiling">\n)(.*?)(  </ItemGroup>)', lambda m: m.group(1) + body + m.group(3), t, flags=re.S)
    open(proj, 'w').write(t)
def build():
    r = subprocess.run(['dotnet', 'build', proj, '-nologo', '-v:q', '-clp:NoSummary', '-p:TreatWarningsAsErrors=false'], capture_output=True, text=True, cwd=d)
    out = r.stdout + r.stderr
    files = set()
    for m in re.finditer(r'^(.*?)\(\d+,\d+\): error', out, re.M):
        f = m.group(1).strip()
        if f.startswith(d + '/'):
            files.add(f[len(d) + 1:])
        elif not f.startswith('/'):
            files.add(f)
    errs = len(re.findall(r': error ', out))
    return files, errs, out
items = read_list()
if shrink:
    write_list([])
    items = []
while True:
    files, errs, out = build()
    print(f'errors {errs}, files {len(files)}, listed {len(items)}', flush=True)
    if errs == 0:
        break
    if not files:
        print(out[-3000:]); sys.exit(1)
    items = sorted(set(items) | files)
    write_list(items)
print('done; listed', len(items))
