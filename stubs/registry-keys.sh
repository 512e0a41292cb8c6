#!/bin/bash
# Stand-in for the registry keys that every Windows holds: Mono's registry starts empty, and
# OpenSubKey returns null for a key that is not there. This makes those keys, empty, in Mono's
# registry store, where a key is a folder named in lower case (the user's store is
# ~/.mono/registry/CurrentUser, the machine's /etc/mono/registry/<hive>).
user="$HOME/.mono/registry/CurrentUser"
machine=/etc/mono/registry
mkdir -p "$user/control panel/desktop/windowmetrics" \
    "$user/software/microsoft/windows/currentversion/explorer/taskband" \
    "$user/software/microsoft/windows/currentversion/policies/explorer" \
    "$machine/LocalMachine/software/microsoft/windows/currentversion/explorer/advanced" \
    "$machine/LocalMachine/software/microsoft/windows/currentversion/policies/explorer" \
    "$machine/LocalMachine/system/currentcontrolset/services/tcpip/parameters" \
    "$machine/LocalMachine/system/currentcontrolset/services/dnscache/parameters" \
    "$machine/Users/.default/control panel/keyboard" \
    "$machine/ClassesRoot/lnkfile"
