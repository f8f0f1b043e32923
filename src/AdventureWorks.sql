CREATE TABLE Calisanlar (
    Id INTEGER PRIMARY KEY,
    Ad TEXT,
    Soyad TEXT,
    Maas NUMERIC,
    GirisTarihi TEXT,
    DogumTarihi TEXT,
    Unvan TEXT,
    Departman TEXT
);
