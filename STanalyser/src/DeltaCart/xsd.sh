#!/bin/sh
# Regenerates the DeltaCart typed DataSets (TestData.Designer.cs, s5040data.Designer.cs) from their
# .xsd files with Mono's xsd. The build does not run this: the generated files are checked in.
set -e
dir="$(cd "$(dirname "$0")" && pwd)"
tmp="$(mktemp -d)"
cd "$tmp"
for n in TestData s5040data; do
  xsd "$dir/$n.xsd" /dataset /namespace:STanalyser.DeltaCart
  mv "$n.cs" "$dir/$n.Designer.cs"
done
rm -r "$tmp"
