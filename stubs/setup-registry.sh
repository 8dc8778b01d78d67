#!/bin/sh
# Stand-in for what Windows and the program's installer put in the registry: the two keys that
# PrefDlg.updateRegistry opens for writing. Mono keeps its registry as folders of lower-case key
# names (HKLM under /etc/mono/registry/LocalMachine, HKCR under .../ClassesRoot).
reg=/etc/mono/registry
mkdir -p "$reg/LocalMachine/software/microsoft/windows/currentversion/explorer/mycomputer/namespace" \
         "$reg/ClassesRoot/clsid/{e7d4be30-0c39-11db-9cd8-0800200c9a66}/instance/initpropertybag"
