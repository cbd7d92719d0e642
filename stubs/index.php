<?php
// Stand-in for the BraviVan game server, not the real one: a SOAP 1.1 RPC service with only the
// operations the program calls, answering in the formats the board parses. Users, games, moves
// and messages are kept in data.json beside this file.
// Start: php -S 127.0.0.1:8181 stubs/index.php

class GameServer
{
    private function load()
    {
        $file = __DIR__ . '/data.json';
        $data = is_file($file) ? json_decode(file_get_contents($file), true) : null;
        return $data ?: array('users' => array(), 'games' => array(), 'moves' => array(), 'messages' => array());
    }

    private function save($data)
    {
        file_put_contents(__DIR__ . '/data.json', json_encode($data));
    }

    // A new name is registered with its password; a known one must give the same password.
    public function SignIn($user, $password, $status)
    {
        if ($user === null || $user === '') return 'Error: no user name';
        $data = $this->load();
        foreach ($data['users'] as $id => $u) {
            if ($u['name'] === $user) return $u['password'] === $password ? (string)$id : 'Error: wrong password';
        }
        $id = count($data['users']) + 1;
        $data['users'][$id] = array('name' => $user, 'password' => $password);
        $this->save($data);
        return (string)$id;
    }

    // color is the creator's side: 0 White, 1 Black.
    public function CreateGame($name, $password, $user, $color)
    {
        $data = $this->load();
        $id = count($data['games']) + 1;
        $data['games'][$id] = array('name' => $name, 'White' => $color == 0 ? $user : 0, 'Black' => $color == 1 ? $user : 0);
        $this->save($data);
        return (string)$id;
    }

    public function JoinGame($GameID, $UserID, $Color)
    {
        $data = $this->load();
        if (!isset($data['games'][$GameID])) return 'Error: no such game';
        if (!in_array($Color, array('White', 'Black'), true) || $data['games'][$GameID][$Color] != 0) return 'Error: that side is taken';
        $data['games'][$GameID][$Color] = $UserID;
        $this->save($data);
        return 'OK';
    }

    private function add($kind, $entry)
    {
        $data = $this->load();
        $entry['id'] = count($data[$kind]) + 1;
        $data[$kind][] = $entry;
        $this->save($data);
        return (string)$entry['id'];
    }

    public function UploadMove($gameID, $userID, $movement)
    {
        return $this->add('moves', array('game' => $gameID, 'user' => $userID, 'move' => $movement));
    }

    public function UploadMessage($gameID, $userID, $message)
    {
        return $this->add('messages', array('game' => $gameID, 'user' => $userID, 'time' => date('H:i:s'), 'text' => $message));
    }

    // The entries of one game, oldest first, each written by $format; null when there are none.
    private function listed($kind, $gameID, $format)
    {
        $data = $this->load();
        $out = array();
        foreach ($data[$kind] as $e) {
            if ($e['game'] == $gameID && ($line = $format($e, $data)) !== null) $out[] = $line;
        }
        return $out ? implode('|', $out) : null;
    }

    public function ListMoves($GameID)
    {
        return $this->listed('moves', $GameID, function ($m) { return $m['id'] . '-' . $m['move']; });
    }

    // The other player's moves after LastID.
    public function LastMove($gameID, $userID, $LastID)
    {
        return $this->listed('moves', $gameID, function ($m) use ($userID, $LastID) {
            return $m['id'] > $LastID && $m['user'] != $userID ? $m['id'] . ';' . $m['move'] : null;
        });
    }

    // The other player's messages after LastID.
    public function LastMessage($gameID, $userID, $LastID)
    {
        return $this->listed('messages', $gameID, function ($m, $data) use ($userID, $LastID) {
            return $m['id'] > $LastID && $m['user'] != $userID ? $m['id'] . '~' . $data['users'][$m['user']]['name'] . '~' . $m['time'] . '~' . $m['text'] : null;
        });
    }
}

$server = new SoapServer(null, array('uri' => 'BraviVan'));
$server->setClass('GameServer');
$server->handle();
