#!/bin/sh
# Regenerates the typed DataSets (src/DataSets/*.Designer.cs) from their .xsd files with Mono's xsd.
# The build does not run this: the generated files are checked in. Three edits follow the generator:
# the DataSet classes become partial (DocumentDataCollector.cs and DS_GeneralSettings.cs add to them),
# the table constructors become public (callers create the tables on their own) and the DataSets take
# the current culture, as msdata:UseCurrentLocale asks (Mono's xsd ignores it).
set -e
dir="$(cd "$(dirname "$0")/src/DataSets" && pwd)"
tmp="$(mktemp -d)"
cd "$tmp"
for f in "$dir"/*.xsd; do
  n="$(basename "$f" .xsd)"
  xsd "$f" /dataset /namespace:CommonSignatureEventsBLM
  sed -e "s/public class $n : System.Data.DataSet/public partial class $n : System.Data.DataSet/" \
      -e 's/internal \(\w*DataTable\)() :/public \1() :/' \
      -e 's/this.Locale = new System.Globalization.CultureInfo("");/this.Locale = System.Globalization.CultureInfo.CurrentCulture;/' "$n.cs" > "$dir/$n.Designer.cs"
done
rm -r "$tmp"
