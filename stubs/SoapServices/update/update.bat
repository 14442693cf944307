#!/bin/sh
# The update of version 2.0.0: run with the program to restart as its argument.
echo "updated $1" > update.log
