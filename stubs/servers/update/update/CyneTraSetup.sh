#!/bin/sh
# Installer of version 1.1 of the program, served by the stand-in update server.
echo "CyneTra 1.1 setup"
