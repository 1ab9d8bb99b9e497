#!/bin/sh
# Config.bat: the driver set-up step the program runs at start-up; nothing needs installing here.
exit 0
