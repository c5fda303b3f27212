#!/bin/bash
# As root: with two ext4 images mounted, the program must print the first one's UUID.
cd "$(dirname "$0")/.." && dotnet build src -nologo -v q || exit 1
dir=$(mktemp -d) a=$(cat /proc/sys/kernel/random/uuid) b=$(cat /proc/sys/kernel/random/uuid)
trap 'umount "$dir/$a" "$dir/$b"; rm -rf "$dir"' EXIT
for u in $a $b; do
  mkfs.ext4 -q -F -U $u "$dir/$u.img" 2M >/dev/null && mkdir "$dir/$u" && mount -o loop "$dir/$u.img" "$dir/$u" || exit 1
done
out=$(echo x | script -qec "dotnet src/bin/Debug/net10.0/gethwid.dll" /dev/null)
if [[ $out == *"Seu hwid: $a"* ]]; then echo "1 passed, 0 failed"; else echo "$out"; echo "0 passed, 1 failed"; exit 1; fi
