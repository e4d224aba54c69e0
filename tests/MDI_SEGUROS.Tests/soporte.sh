#!/bin/sh
# The support program of the tests' config: leaves a mark beside itself that the support link test looks for.
touch "$0.marca"
