<?php
// Stand-in for the game's ranking server: keeps every post with all its fields and answers with all of them.
$kept = sys_get_temp_dir() . '/ranking.txt';
if ($_POST)
    file_put_contents($kept, http_build_query($_POST) . "\n", FILE_APPEND);
echo @file_get_contents($kept);
