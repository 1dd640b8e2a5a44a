#!/bin/sh
# Stand-in for the Aimline Config Tool, a Windows program: it only says that it was started.
echo "Aimline Config Tool started"
