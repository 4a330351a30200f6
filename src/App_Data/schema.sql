-- 用户、相册、图片
CREATE TABLE users (
    id INTEGER PRIMARY KEY,
    name TEXT NOT NULL UNIQUE,
    password TEXT NOT NULL
);

CREATE TABLE albums (
    id GUID PRIMARY KEY,
    user_id INTEGER NOT NULL REFERENCES users (id),
    title TEXT NOT NULL,
    state INTEGER NOT NULL DEFAULT 1,
    password TEXT
);

CREATE TABLE pictures (
    id GUID PRIMARY KEY,
    album_id GUID NOT NULL REFERENCES albums (id),
    url TEXT NOT NULL
);
