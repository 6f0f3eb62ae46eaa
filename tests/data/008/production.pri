1 2 PRI test
~
